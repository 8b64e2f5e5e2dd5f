/*
 * Builds a reusable WinForms user control that puts a DevExpress grid between a top search bar and
 * a bottom strip, and filters the grid's rows from what the user types. The constructor builds the
 * inherited designer parts, then the grid, the filter panel and the bottom strip, wiring the text
 * box and combo box events as it goes. Columns added to the view are copied into a list, and their
 * captions go into a combo box in the same order, so a combo index also indexes that list. Typing
 * in the search box applies a LIKE filter to the chosen column. Picking another column clears
 * every column filter and empties the box first.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ComponentModel.Design;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.DATA.Utils;

namespace TELVEVIO.UI.Controls
{
    /// <summary>
    /// Derives from BaseControl, whose pnlBase and imgListBase it configures, and adds the
    /// searchable grid on top of pnlBase.
    /// </summary>
    public class BaseSearchableGrd : BaseControl
    {

        #region Designer fields

        /// <summary>
        /// The grid control; its MainView is baseSB_grv_Main, which holds the columns being
        /// filtered.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ baseSB_grd_Main;
        /// <summary>
        /// Read-only grid view. Its Columns collection is the source of baseSB_Cols and of the
        /// combo items.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView baseSB_grv_Main;
        /// <summary>
        /// Top strip holding the search label, search box, filter label and column combo.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl baseSB_pnlFilter;
        private System.Windows.Forms.Label baseSB_label3;
        private DevExpress.XtraEditors.TextEdit baseSB_txtSearch;
        private System.Windows.Forms.Label baseSB_label2;
        /// <summary>
        /// Bottom strip: a two-column table with the preview check box on the left and the refresh
        /// button on the right.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel baseSB_tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit baseSB_chkShowPreview;
        private DevExpress.XtraEditors.SimpleButton baseSB_btnRefresh;
        /// <summary>
        /// Column picker. Its SelectedIndex is used directly as an index into baseSB_Cols.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit baseSB_cmbFilterType;
        /// <summary>
        /// Inner panel placed in pnlBase that holds the grid and both strips.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl baseSBPnlBase;

        #endregion

        #region ctors and finalizer
                
        /// <summary>
        /// Construction order matters: the inherited parts are set up before the searchable grid is
        /// added into pnlBase.
        /// </summary>
        public BaseSearchableGrd()
        {
            // Sets up pnlBase and the image list, which the next call depends on because it adds
            // into pnlBase.
            this.InitializeComponent();
            // Creates the grid, filter bar and bottom strip and wires their events.
            this.baseSB_INITGRDSEARCHABLE();

        }

        /// <summary>
        /// Designer-style setup of the inherited members. It undocks pnlBase, loads the image list
        /// from the resources and gives each image index a key name. It sets the control's own size
        /// and scaling and hooks Load, so baseSB_InItCmbFilterTypes runs again once the control is
        /// loaded.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseSearchableGrd));
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.None;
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
            // 
            // BaseSearchableGrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "BaseSearchableGrd";
            this.Size = new System.Drawing.Size(500, 431);
            this.Load += new System.EventHandler(this.BaseSearchableGrd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Hand-written counterpart of a designer method. It creates every child control, brackets
        /// their setup with BeginInit/SuspendLayout and the matching EndInit/ResumeLayout, and
        /// nests them under pnlBase. The combo is filled before layout resumes.
        /// </summary>
        private void baseSB_INITGRDSEARCHABLE()
        {

            // Every control is created before any property is set, so the Controls.Add calls below
            // never see a null.
            this.baseSBPnlBase = new DevExpress.XtraEditors.PanelControl();
            this.baseSB_grd_Main = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.baseSB_grv_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.baseSB_pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.baseSB_label3 = new System.Windows.Forms.Label();
            this.baseSB_txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.baseSB_label2 = new System.Windows.Forms.Label();
            this.baseSB_cmbFilterType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.baseSB_tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.baseSB_chkShowPreview = new DevExpress.XtraEditors.CheckEdit();
            this.baseSB_btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.baseSBPnlBase)).BeginInit();
            // Layout is suspended on each container so that docking is computed once at the end,
            // not after every property change.
            this.baseSBPnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_grd_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_grv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_pnlFilter)).BeginInit();
            this.baseSB_pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_cmbFilterType.Properties)).BeginInit();
            this.baseSB_tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_chkShowPreview.Properties)).BeginInit();
            // The control's own layout is also suspended, and resumed at the very end of this
            // method.
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.baseSBPnlBase);
            // No border, so the inner panel blends into pnlBase.
            this.baseSBPnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.baseSBPnlBase.Size = new System.Drawing.Size(400, 300);
            // The grid is added first. WinForms docks from the last-added control backwards, so
            // the filter panel (Top) and the table strip (Bottom) take their space before the grid
            // (Fill) gets the rest.
            this.baseSBPnlBase.Controls.Add(this.baseSB_grd_Main);
            this.baseSBPnlBase.Controls.Add(this.baseSB_tableLayoutPanel1);
            this.baseSBPnlBase.Controls.Add(this.baseSB_pnlFilter);
            // 
            // grd_Main
            // 
            this.baseSB_grd_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // Clears the embedded navigator's name.
            this.baseSB_grd_Main.EmbeddedNavigator.Name = "";
            this.baseSB_grd_Main.Location = new System.Drawing.Point(2, 36);
            // The view must be both the MainView and in ViewCollection for the grid to show and
            // serialize it.
            this.baseSB_grd_Main.MainView = this.baseSB_grv_Main;
            this.baseSB_grd_Main.Name = "grd_Main";
            this.baseSB_grd_Main.Size = new System.Drawing.Size(496, 367);
            this.baseSB_grd_Main.TabIndex = 6;
            this.baseSB_grd_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.baseSB_grv_Main});
            // 
            // grv_Main
            // 
            this.baseSB_grv_Main.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            // The empty area below the last row is painted with a diagonal gradient between two
            // colours.
            this.baseSB_grv_Main.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.baseSB_grv_Main.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.baseSB_grv_Main.Appearance.Empty.Options.UseBackColor = true;
            this.baseSB_grv_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.baseSB_grv_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.baseSB_grv_Main.Appearance.Preview.Options.UseTextOptions = true;
            this.baseSB_grv_Main.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baseSB_grv_Main.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.baseSB_grv_Main.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.baseSB_grv_Main.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            // Rows use a custom font and right-aligned text. Preview text is also right-aligned,
            // with no wrapping and no trimming.
            this.baseSB_grv_Main.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseSB_grv_Main.Appearance.Row.Options.UseFont = true;
            this.baseSB_grv_Main.Appearance.Row.Options.UseTextOptions = true;
            this.baseSB_grv_Main.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Links the view back to its grid, the other half of the MainView assignment above.
            this.baseSB_grv_Main.GridControl = this.baseSB_grd_Main;
            this.baseSB_grv_Main.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.baseSB_grv_Main.Name = "grv_Main";
            // Incremental search lets the user jump to a matching cell by typing in the grid. It
            // is separate from the LIKE filter driven by the search box.
            this.baseSB_grv_Main.OptionsBehavior.AllowIncrementalSearch = true;
            // Columns are not generated from the data source. Only columns added in code or by a
            // derived designer exist, so baseSB_Cols and the combo can only list those.
            this.baseSB_grv_Main.OptionsBehavior.AutoPopulateColumns = false;
            // Cells are not editable, so the grid only displays and filters.
            this.baseSB_grv_Main.OptionsBehavior.Editable = false;
            this.baseSB_grv_Main.OptionsBehavior.FocusLeaveOnTab = true;
            // Column moving and grouping are disabled. The group panel is also hidden further
            // down, so its caption text never shows.
            this.baseSB_grv_Main.OptionsCustomization.AllowColumnMoving = false;
            this.baseSB_grv_Main.OptionsCustomization.AllowGroup = false;
            this.baseSB_grv_Main.OptionsLayout.LayoutVersion = "1.0";
            this.baseSB_grv_Main.OptionsLayout.StoreAllOptions = true;
            // Tab does not move between cells. With FocusLeaveOnTab it moves focus out of the grid
            // instead.
            this.baseSB_grv_Main.OptionsNavigation.UseTabKey = false;
            this.baseSB_grv_Main.OptionsPrint.EnableAppearanceEvenRow = true;
            this.baseSB_grv_Main.OptionsPrint.EnableAppearanceOddRow = true;
            // The focused cell gets no distinct highlight.
            this.baseSB_grv_Main.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.baseSB_grv_Main.OptionsView.EnableAppearanceEvenRow = true;
            this.baseSB_grv_Main.OptionsView.EnableAppearanceOddRow = true;
            // Footer shown for summaries; even and odd rows get alternating appearances on screen
            // and in print.
            this.baseSB_grv_Main.OptionsView.ShowFooter = true;
            // Group panel and row indicator column are hidden, leaving only the data columns
            // visible.
            this.baseSB_grv_Main.OptionsView.ShowGroupPanel = false;
            this.baseSB_grv_Main.OptionsView.ShowIndicator = false;
            // Preview rows start flush with the row, with a 3-pixel gap between rows.
            this.baseSB_grv_Main.PreviewIndent = 0;
            this.baseSB_grv_Main.RowSeparatorHeight = 3;
            // 
            // pnlFilter
            // 
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_label3);
            // The four controls sit in fixed positions inside the top strip. The label and search
            // box are anchored right or stretched, so resizing widens the search box.
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_txtSearch);
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_label2);
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_cmbFilterType);
            // Docked Top with height 34, so the strip keeps its height and spans the full width.
            this.baseSB_pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseSB_pnlFilter.Location = new System.Drawing.Point(2, 2);
            this.baseSB_pnlFilter.Name = "pnlFilter";
            this.baseSB_pnlFilter.Size = new System.Drawing.Size(496, 34);
            this.baseSB_pnlFilter.TabIndex = 5;
            // 
            // label3
            // 
            this.baseSB_label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // AutoSize label anchored top-right, so it stays beside the right edge.
            this.baseSB_label3.AutoSize = true;
            this.baseSB_label3.Location = new System.Drawing.Point(442, 9);
            this.baseSB_label3.Name = "label3";
            this.baseSB_label3.Size = new System.Drawing.Size(49, 14);
            this.baseSB_label3.TabIndex = 0;
            this.baseSB_label3.Text = "جستجو:";
            // 
            // txtSearch
            // 
            this.baseSB_txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // Enter moves focus to the next control instead of inserting text.
            this.baseSB_txtSearch.EnterMoveNextControl = true;
            this.baseSB_txtSearch.Location = new System.Drawing.Point(164, 7);
            this.baseSB_txtSearch.Name = "txtSearch";
            this.baseSB_txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.baseSB_txtSearch.Properties.Appearance.Options.UseFont = true;
            this.baseSB_txtSearch.Size = new System.Drawing.Size(272, 19);
            this.baseSB_txtSearch.TabIndex = 1;
            // Applies the filter after each accepted edit.
            this.baseSB_txtSearch.EditValueChanged += new System.EventHandler(this.baseSB_txtSearch_EditValueChanged);
            // Checks each proposed edit before it is accepted and can cancel it.
            this.baseSB_txtSearch.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.baseSB_txtSearch_EditValueChanging);
            // 
            // label2
            // 
            this.baseSB_label2.AutoSize = true;
            this.baseSB_label2.Location = new System.Drawing.Point(125, 9);
            this.baseSB_label2.Name = "label2";
            this.baseSB_label2.Size = new System.Drawing.Size(33, 14);
            this.baseSB_label2.TabIndex = 2;
            this.baseSB_label2.Text = "فيلتر:";
            // 
            // cmbFilterType
            // 
            this.baseSB_cmbFilterType.EditValue = "";
            this.baseSB_cmbFilterType.EnterMoveNextControl = true;
            this.baseSB_cmbFilterType.Location = new System.Drawing.Point(5, 7);
            this.baseSB_cmbFilterType.Name = "cmbFilterType";
            this.baseSB_cmbFilterType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.baseSB_cmbFilterType.Properties.Appearance.Options.UseFont = true;
            this.baseSB_cmbFilterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.baseSB_cmbFilterType.Size = new System.Drawing.Size(114, 19);
            this.baseSB_cmbFilterType.TabIndex = 3;
            // Switching columns resets the search, see baseSB_cmbFilterType_SelectedIndexChanged.
            this.baseSB_cmbFilterType.SelectedIndexChanged += new System.EventHandler(this.baseSB_cmbFilterType_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.baseSB_tableLayoutPanel1.ColumnCount = 2;
            // The first column takes all spare width (100 percent) and the second is fixed at 26
            // pixels, enough for the 20-pixel refresh button plus margins.
            this.baseSB_tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseSB_tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.baseSB_tableLayoutPanel1.Controls.Add(this.baseSB_chkShowPreview, 0, 0);
            this.baseSB_tableLayoutPanel1.Controls.Add(this.baseSB_btnRefresh, 1, 0);
            // Docked Bottom, with height pinned between 26 and 26 by the minimum and maximum
            // sizes, so the grid gets all remaining height.
            this.baseSB_tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseSB_tableLayoutPanel1.Location = new System.Drawing.Point(2, 403);
            this.baseSB_tableLayoutPanel1.MaximumSize = new System.Drawing.Size(2048, 26);
            this.baseSB_tableLayoutPanel1.MinimumSize = new System.Drawing.Size(26, 26);
            this.baseSB_tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.baseSB_tableLayoutPanel1.RowCount = 1;
            this.baseSB_tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseSB_tableLayoutPanel1.Size = new System.Drawing.Size(496, 26);
            this.baseSB_tableLayoutPanel1.TabIndex = 7;
            // 
            // chkShowPreview
            // 
            this.baseSB_chkShowPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            // Starts checked but hidden. Nothing here reads its value, so it has no effect unless
            // a derived class uses it.
            this.baseSB_chkShowPreview.EditValue = true;
            this.baseSB_chkShowPreview.Location = new System.Drawing.Point(29, 3);
            this.baseSB_chkShowPreview.Name = "chkShowPreview";
            this.baseSB_chkShowPreview.Properties.Appearance.Options.UseTextOptions = true;
            this.baseSB_chkShowPreview.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baseSB_chkShowPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.baseSB_chkShowPreview.Properties.Caption = "نمايش آدرس در ليست";
            this.baseSB_chkShowPreview.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.baseSB_chkShowPreview.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baseSB_chkShowPreview.Size = new System.Drawing.Size(464, 22);
            this.baseSB_chkShowPreview.TabIndex = 1;
            this.baseSB_chkShowPreview.Visible = false;
            // 
            // btnRefresh
            // 
            this.baseSB_btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            // Only the button's look and size are set; no Click handler is attached.
            this.baseSB_btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.baseSB_btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.baseSB_btnRefresh.Name = "btnRefresh";
            this.baseSB_btnRefresh.Size = new System.Drawing.Size(20, 20);
            this.baseSB_btnRefresh.TabIndex = 3;
            this.baseSB_btnRefresh.Text = "simpleButton1";
            ((System.ComponentModel.ISupportInitialize)(this.baseSBPnlBase)).EndInit();
            // EndInit and ResumeLayout are issued in the same order as the BeginInit and
            // SuspendLayout calls above.
            this.baseSBPnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_grd_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_grv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_pnlFilter)).EndInit();
            this.baseSB_pnlFilter.ResumeLayout(false);
            // PerformLayout on the filter panel places its anchored children now rather than on
            // the next layout pass.
            this.baseSB_pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_cmbFilterType.Properties)).EndInit();
            this.baseSB_tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseSB_chkShowPreview.Properties)).EndInit();
            // Fills the list and combo from the view's current columns. At this point the shown
            // code has added no columns, so the list is filled again in the Load handler.
            this.baseSB_InItCmbFilterTypes();
            this.ResumeLayout(false);

        }

        #endregion

        #region Private functions


        /// <summary>
        /// While true, baseSB_txtSearch_EditValueChanged does nothing. The column-change handler
        /// sets it so that clearing the box does not run a filter with a stale column.
        /// </summary>
        private bool baseSB_locktxtSearchChangeEvent = false;
        /// <summary>
        /// Backing list for baseSB_Cols; created on first access.
        /// </summary>
        private List<GridColumn> baseSB_cols;





        /// <summary>
        /// Columns available for filtering, in the same order as the combo items. It is never null.
        /// Callers can change it, but adding or removing entries without updating the combo breaks
        /// the index match that baseSB_SetFilter(string) depends on.
        /// </summary>
        public List<GridColumn> baseSB_Cols
        {
            get
            {
                if (baseSB_cols == null)
                {
                    baseSB_cols = new List<GridColumn>();
                }
                return baseSB_cols;
            }
        }

        /// <summary>
        /// Rebuilds both lists from scratch in one loop, so combo item i is always the caption of
        /// baseSB_Cols[i]. If the view has no columns, both end up empty.
        /// </summary>
        private void baseSB_InItCmbFilterTypes()
        {
            baseSB_cmbFilterType.Properties.Items.Clear();
            this.baseSB_Cols.Clear();
            foreach (GridColumn col in baseSB_grv_Main.Columns)
            {
                this.baseSB_Cols.Add(col);
                baseSB_cmbFilterType.Properties.Items.Add(col.Caption);
            }
        }
        /// <summary>
        /// Asks the view to reread rows from its data source. Column filters already set stay in
        /// place.
        /// </summary>
        public void baseSB_RefreshData()
        {
            this.baseSB_grv_Main.RefreshData();
        }


        /// <summary>
        /// Finds a column by caption and filters it. If captions repeat, the first match in
        /// baseSB_Cols wins. Returns false when nothing matches, and no filter changes.
        /// </summary>
        public bool baseSB_SetFilter(string data, string colCaption, bool startOnly)
        {
            foreach (GridColumn col in baseSB_Cols)
            {
                if (col.Caption == colCaption)
                {
                    this.baseSB_SetFilter(data, col, startOnly);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as the caption overload but matches GridColumn.Name. The overloads differ only in
        /// parameter order, so the order decides which property is compared.
        /// </summary>
        public bool baseSB_SetFilter(string data, bool startOnly, string colName)
        {
            foreach (GridColumn col in baseSB_Cols)
            {
                if (col.Name == colName)
                {
                    this.baseSB_SetFilter(data, col, startOnly);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on FieldName, the bound data field. Like the other lookups, it only searches
        /// baseSB_Cols, not every column in the view.
        /// </summary>
        public bool baseSB_SetFilter(bool startOnly, string data, string ObjectFieldName)
        {
            foreach (GridColumn col in baseSB_Cols)
            {
                if (col.FieldName == ObjectFieldName)
                {
                    this.baseSB_SetFilter(data, col, startOnly);
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// Uses the combo's current index with a substring match. SelectedIndex is -1 when nothing
        /// is selected, and the range check below then skips filtering.
        /// </summary>
        public void baseSB_SetFilter(string data)
        {
            this.baseSB_SetFilter(data, this.baseSB_cmbFilterType.SelectedIndex, false);
        }



        /// <summary>
        /// Substring match on the column at colsIndex.
        /// </summary>
        public void baseSB_SetFilter(string data, int colsIndex)
        {
            this.baseSB_SetFilter(data, colsIndex, false);
        }

        /// <summary>
        /// Bounds-checks the index against baseSB_Cols and returns silently when it is out of range
        /// or the list is empty. Any exception is passed to ErrorReporter.SaveError and not
        /// rethrown.
        /// </summary>
        public void baseSB_SetFilter(string data, int colIndex, bool onlyStart)
        {
            try
            {
                if (this.baseSB_Cols.Count == 0) return;
                if (colIndex < 0 || colIndex >= this.baseSB_Cols.Count) return;
                this.baseSB_SetFilter(data, this.baseSB_Cols[colIndex], onlyStart);
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex); 
            }
        }
        /// <summary>
        /// Builds a criteria string for the column's FieldName and installs it as the column's
        /// auto-filter. Blank or null text removes this column's filter instead. Columns without a
        /// FieldName are ignored. For example, field Name with text ab'c gives [Name] Like
        /// '%ab''c%', or [Name] Like 'ab''c%' when onlyStart is true.
        /// </summary>
        public void baseSB_SetFilter(string data, GridColumn col, bool onlyStart)
        {
            try
            {
                // An unbound column has no field to filter on.
                if (col == null || col.FieldName == "") return;
                // Whitespace-only text counts as empty and clears only this column's filter; other
                // columns keep theirs.
                if (data == null || data.Trim().Length < 1)
                {
                    col.ClearFilter();
                }
                else
                {
                    string filter = "[" + col.FieldName + "] Like '";
                    // Without the leading % the pattern must match from the first character of the
                    // value.
                    if (!onlyStart)
                    {
                        filter += "%";
                    }
                    // Single quotes are doubled so the text stays inside the quoted literal. Other
                    // LIKE wildcards in the text are left as typed.
                    filter += data.Replace("'", "''") + "%'";
                    // Replaces any earlier filter on this column. Filters on other columns are
                    // left alone, so they still apply together.
                    col.FilterInfo = new ColumnFilterInfo(ColumnFilterType.AutoFilter, filter);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex); 
            }
        }

        /// <summary>
        /// Filters the column selected in the combo with the new text as a substring match, unless
        /// the lock flag is set.
        /// </summary>
        private void baseSB_txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            if (baseSB_locktxtSearchChangeEvent) return;
            this.baseSB_SetFilter(this.baseSB_txtSearch.Text);
        }

       

        /// <summary>
        /// Rejects a non-blank new value while the view reports fewer than two data rows. A blank
        /// or null value is never cancelled here, so the box can always be cleared. For example,
        /// with DataRowCount 1, typing x is refused but deleting all text is accepted.
        /// </summary>
        private void baseSB_txtSearch_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (this.baseSB_grv_Main.DataRowCount < 2 &&
                e.NewValue != null &&
                e.NewValue.ToString().Trim() != "")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Resets the search when the user picks another column. With the lock on, it empties the
        /// box and clears every listed column's filter. It then calls the text handler by hand,
        /// which with empty text clears the newly chosen column. Finally it focuses the box for
        /// typing.
        /// </summary>
        private void baseSB_cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without the lock, setting Text to empty would fire EditValueChanged and filter using
            // the column just chosen.
            this.baseSB_locktxtSearchChangeEvent = true;
            this.baseSB_txtSearch.Text = "";
            foreach (GridColumn col in this.baseSB_Cols)
                col.ClearFilter();
            this.baseSB_locktxtSearchChangeEvent = false;
            // Runs after the lock is released. Otherwise the handler would return without doing
            // anything.
            this.baseSB_txtSearch_EditValueChanged(sender, e);
            this.baseSB_txtSearch.Select();
        }


        #endregion


        #region Public Properties

        /// <summary>
        /// Content serialization makes the designer persist the grid's own properties through this
        /// property instead of a reference to another instance. The setter only swaps the field;
        /// the control already placed in the panel and its event handlers stay as they are. The
        /// same holds for every property below.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TELVEVIO.UI.Controls.XtraGrid.GridControl_ Grd_Main
        {
            get { return this.baseSB_grd_Main; }
            set
            {
                if (this.baseSB_grd_Main != value)
                {
                    this.baseSB_grd_Main = value;
                }
            }
        }
        /// <summary>
        /// Exposes the view so callers can add columns. After they do, baseSB_InItCmbFilterTypes
        /// must run again, which Load does, for the combo to list them.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DevExpress.XtraGrid.Views.Grid.GridView Grv_Main
        {

            get { return this.baseSB_grv_Main; }
            set
            {
                if (this.baseSB_grv_Main != value)
                {
                    this.baseSB_grv_Main = value;
                }
            }
        }

        /// <summary>
        /// The top strip with the search controls.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DevExpress.XtraEditors.PanelControl PnlFilter
        {

            get { return this.baseSB_pnlFilter; }
            set
            {
                if (this.baseSB_pnlFilter != value)
                {
                    this.baseSB_pnlFilter = value;
                }
            }
        }

        /// <summary>
        /// The label next to the search box.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public System.Windows.Forms.Label Label3
        {

            get { return this.baseSB_label3; }
            set
            {
                if (this.baseSB_label3 != value)
                {
                    this.baseSB_label3 = value;
                }
            }
        }

        /// <summary>
        /// The search box. Its handlers are attached to the instance created in
        /// baseSB_INITGRDSEARCHABLE, not to one assigned later.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DevExpress.XtraEditors.TextEdit TxtSearch
        {

            get { return this.baseSB_txtSearch; }
            set
            {
                if (this.baseSB_txtSearch != value)
                {
                    this.baseSB_txtSearch = value;
                }
            }
        }

        /// <summary>
        /// The label next to the column combo.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public System.Windows.Forms.Label Label2
        {

            get { return this.baseSB_label2; }
            set
            {
                if (this.baseSB_label2 != value)
                {
                    this.baseSB_label2 = value;
                }
            }
        }

        /// <summary>
        /// The bottom strip that holds the preview check box and the refresh button.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
        {

            get { return this.baseSB_tableLayoutPanel1; }
            set
            {
                if (this.baseSB_tableLayoutPanel1 != value)
                {
                    this.baseSB_tableLayoutPanel1 = value;
                }
            }
        }

        /// <summary>
        /// The preview check box, which starts hidden.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DevExpress.XtraEditors.CheckEdit ChkShowPreview
        {

            get { return this.baseSB_chkShowPreview; }
            set
            {
                if (this.baseSB_chkShowPreview != value)
                {
                    this.baseSB_chkShowPreview = value;
                }
            }
        }

        /// <summary>
        /// The refresh button. No Click handler is attached in this class.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DevExpress.XtraEditors.SimpleButton BtnRefresh
        {

            get { return this.baseSB_btnRefresh; }
            set
            {
                if (this.baseSB_btnRefresh != value)
                {
                    this.baseSB_btnRefresh = value;
                }
            }
        }

        /// <summary>
        /// The column combo. Its item order must match baseSB_Cols, so rebuild both with
        /// baseSB_InItCmbFilterTypes rather than editing items directly.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DevExpress.XtraEditors.ComboBoxEdit CmbFilterType
        {

            get { return this.baseSB_cmbFilterType; }
            set
            {
                if (this.baseSB_cmbFilterType != value)
                {
                    this.baseSB_cmbFilterType = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs when the control loads, after any derived class has added its columns. It sets the
        /// inherited flag oloadCaled and rebuilds the column list and combo items from the view's
        /// current columns.
        /// </summary>
        private void BaseSearchableGrd_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            this.baseSB_InItCmbFilterTypes();
        }

    }
}
