/*
 * Shows the checks of one check book in a DevExpress grid and tracks which check is selected.
 * Setting CheckBook drops the cached list and rebinds the grid, and the list is loaded lazily
 * behind a wait form on the next read of ChecksOfCheckBook. A change of focused row flows through
 * grvSelectedItem into SelectedItem, which raises SelectedItemChanged. Assigning SelectedItem from
 * outside instead selects the matching row by Id. Grid double-clicks are passed on as
 * GrvDoubleCliked.
 */
#region

using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.RP;
using RATES.UI.RP.Forms;

#endregion

namespace RATES.UI.RP.Controls
{
    public class UC_CheckBookChecks : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Cached checks for _CheckBook; null means not loaded yet, so the next read of
        /// ChecksOfCheckBook calls the loader again.
        /// </summary>
        private List<Check> _ChecksOfCheckBook;

        private CheckBook _CheckBook;
        private Check _SelectedItem;
        /// <summary>
        /// Check taken from the grid's focused row, used by the SelectedItem setter to tell
        /// grid-driven changes from outside assignments.
        /// </summary>
        private Check grvSelectedItem;

        public UC_CheckBookChecks()
        {
            InitializeComponent();
        }

        #region Fields

        private System.ComponentModel.IContainer components;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCheckSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizedStr;
        private System.Windows.Forms.BindingSource checkBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDateHsStr;
        private DevExpress.XtraGrid.Columns.GridColumn colForwho;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colSayadCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        #endregion Fields

        /// <summary>
        /// Stores the grid's selected check in SelectedItem, which raises SelectedItemChanged if it
        /// differs, then opens a modeless editor form for that check.
        /// </summary>
        private void btnEdithDescription_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.SelectedItem = grvList.GetSelectedItem<Check>();
            frmcheckbookDescription editorfrm = new frmcheckbookDescription(this.SelectedItem);
            editorfrm.Show();
        }

        #region Events

        public event SelectedItemChangedHandeler SelectedItemChanged;

        /// <summary>
        /// Subscriber exceptions are swallowed, so a failing handler cannot interrupt grid focus
        /// handling or the setter that raised the event.
        /// </summary>
        private void RiseItemChanged(Check item)
        {
            if (SelectedItemChanged != null)
            {
                try
                {
                    SelectedItemChanged(this, item);
                }
                catch
                {
                }
            }
        }

        public event GrvDoubleClikHandler GrvDoubleCliked;

        private void RiseGrvDoubleCliked()
        {
            if (GrvDoubleCliked != null)
            {
                try
                {
                    GrvDoubleCliked(this);
                }
                catch
                {
                }
            }
        }

        #endregion Events

        #region Dlegates

        public delegate void SelectedItemChangedHandeler(UC_CheckBookChecks control, Check item);

        public delegate void GrvDoubleClikHandler(UC_CheckBookChecks control);

        #endregion Dlegates

        #region Properties

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public List<Check> ChecksOfCheckBook
        {
            get
            {
                // Without a check book there is nothing to load, so null is returned and the
                // loader is never called.
                if (_CheckBook == null)
                    return null;
                if (_ChecksOfCheckBook == null)
                {
                    StartWaitForm();
                    try
                    {
                        _ChecksOfCheckBook = Check.LoadAllForCheckBook(_CheckBook.Id);
                    }
                    catch (Exception ex)
                    {
                        // Leaving the cache null lets a later read retry the load; the exception
                        // still reaches the caller, and the finally block closes the wait form
                        // either way.
                        _ChecksOfCheckBook = null;
                        throw ex;
                    }
                    finally
                    {
                        StopWaitForm();
                    }
                }
                return _ChecksOfCheckBook;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public List<Check> ChecksOfCheckBookSafeData
        {
            get
            {
                // Binding and searching go through this property, so with no check book the grid
                // gets an empty list instead of null.
                if (ChecksOfCheckBook == null)
                    return new List<Check>();
                return ChecksOfCheckBook;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CheckBook CheckBook
        {
            get { return _CheckBook; }
            set
            {
                // Reassigning the same check book keeps the cached list. A different one clears
                // the cache before binding, so ChecksOfCheckBookSafeData loads the new book's
                // checks.
                if (_CheckBook != value)
                {
                    _CheckBook = value;
                    _ChecksOfCheckBook = null;
                    grdList.DataSource = ChecksOfCheckBookSafeData;
                    grvList.RefreshData();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Check SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                // Assigning the current item again does nothing and raises no event.
                if (BaseObject.ISEqualByCompare(_SelectedItem, value))
                    return;
                _SelectedItem = value;
                // When the value came from the focused row, the grid already shows it, so only the
                // event is raised. For example, focusing a row sets grvSelectedItem to that check
                // and then assigns it here, and this branch skips reselecting it.
                if (BaseObject.ISEqualByCompare(grvSelectedItem, value))
                {
                    RiseItemChanged(value);
                    return;
                }
                if (value == null)
                {
                    try
                    {
                        // Unselecting only makes sense for a real data row; negative handles are
                        // skipped.
                        if (grvList.FocusedRowHandle >= 0)
                            grvList.UnselectRow(grvList.FocusedRowHandle);
                    }
                    catch
                    {
                    }
                }
                else
                    foreach (Check item in ChecksOfCheckBookSafeData)
                    {
                        // Matching is by Id, so a check object from elsewhere selects the row
                        // holding the loaded instance with the same Id. Only the first match is
                        // selected. If no Id matches, nothing is selected but the event is still
                        // raised.
                        if (item.Id == value.Id)
                        {
                            ChecksOfCheckBookSafeData.SelectRow(item, grvList);
                            break;
                        }
                    }
                RiseItemChanged(value);
            }
        }

        #endregion Properties

        #region Grvs Events

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // grvSelectedItem is set before SelectedItem so the setter sees this as a
                // grid-driven change.
                grvSelectedItem = grvList.GetSelectedItem<Check>();
                SelectedItem = grvSelectedItem;
            }
            catch
            {
            }
        }

        #endregion Grvs Events

        #region Public Metods

        public void RefreshData()
        {
            // Clearing the cache makes the rebind reload the current check book's checks.
            _ChecksOfCheckBook = null;
            grdList.DataSource = ChecksOfCheckBookSafeData;
            grvList.RefreshData();
        }

        public void PrintList()
        {
            grdList.ShowPrintRibbonPreview();
        }

        #endregion Public Metods

        private void grvList_DoubleClick(object sender, EventArgs e)
        {
            RiseGrvDoubleCliked();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that binds grid columns to Check properties and wires FocusedRowChanged
        /// and DoubleClick to this control's handlers. The Value column's footer shows a sum, and
        /// the serial column's footer shows a row count. The date and payee columns are not set
        /// visible here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CheckBookChecks));
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.checkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFirstCheckSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizedStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateHsStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForwho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSayadCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBase.Size = new System.Drawing.Size(345, 449);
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
            // grdList
            // 
            this.grdList.DataSource = this.checkBindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grvList;
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.grdList.Size = new System.Drawing.Size(345, 449);
            this.grdList.TabIndex = 3;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // checkBindingSource
            // 
            this.checkBindingSource.DataSource = typeof(RATES.BL.RP.Check);
            // 
            // grvList
            // 
            this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvList.Appearance.Empty.Options.UseBackColor = true;
            this.grvList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirstCheckSerial,
            this.colFinalizedStr,
            this.colDateHsStr,
            this.colForwho,
            this.colValue,
            this.colDocId,
            this.colSayadCode});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsLayout.StoreAllOptions = true;
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowAutoFilterRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            this.grvList.DoubleClick += new System.EventHandler(this.grvList_DoubleClick);
            // 
            // colFirstCheckSerial
            // 
            this.colFirstCheckSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colFirstCheckSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirstCheckSerial.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colFirstCheckSerial.Caption = "سريال";
            this.colFirstCheckSerial.FieldName = "SerialFull";
            this.colFirstCheckSerial.Name = "colFirstCheckSerial";
            this.colFirstCheckSerial.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colFirstCheckSerial.OptionsColumn.ReadOnly = true;
            this.colFirstCheckSerial.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colFirstCheckSerial.ToolTip = "سريال کامل";
            this.colFirstCheckSerial.Visible = true;
            this.colFirstCheckSerial.VisibleIndex = 4;
            this.colFirstCheckSerial.Width = 77;
            // 
            // colFinalizedStr
            // 
            this.colFinalizedStr.AppearanceCell.Options.UseTextOptions = true;
            this.colFinalizedStr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFinalizedStr.Caption = "وضعيت";
            this.colFinalizedStr.FieldName = "StateName";
            this.colFinalizedStr.Name = "colFinalizedStr";
            this.colFinalizedStr.OptionsColumn.AllowEdit = false;
            this.colFinalizedStr.OptionsColumn.AllowFocus = false;
            this.colFinalizedStr.OptionsColumn.ReadOnly = true;
            this.colFinalizedStr.ToolTip = "وضعيت چک";
            this.colFinalizedStr.Visible = true;
            this.colFinalizedStr.VisibleIndex = 1;
            this.colFinalizedStr.Width = 62;
            // 
            // colDateHsStr
            // 
            this.colDateHsStr.Caption = "تاريخ";
            this.colDateHsStr.FieldName = "DateHsStr";
            this.colDateHsStr.Name = "colDateHsStr";
            this.colDateHsStr.OptionsColumn.ReadOnly = true;
            this.colDateHsStr.ToolTip = "تاريخ چک";
            // 
            // colForwho
            // 
            this.colForwho.Caption = "در وجه";
            this.colForwho.FieldName = "Forwho";
            this.colForwho.Name = "colForwho";
            this.colForwho.OptionsColumn.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.Caption = "مبلغ";
            this.colValue.DisplayFormat.FormatString = "###,###";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.ReadOnly = true;
            this.colValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValue.ToolTip = "مبلغ";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 2;
            // 
            // colDocId
            // 
            this.colDocId.Caption = "شناسه سند";
            this.colDocId.FieldName = "DocId";
            this.colDocId.Name = "colDocId";
            this.colDocId.OptionsColumn.ReadOnly = true;
            this.colDocId.ToolTip = "شناسه سند";
            this.colDocId.Visible = true;
            this.colDocId.VisibleIndex = 0;
            // 
            // colSayadCode
            // 
            this.colSayadCode.Caption = "شناسه صياد";
            this.colSayadCode.ToolTip = "شناسه صياد";
            this.colSayadCode.ColumnEdit = repositoryItemTextEdit1;
            this.colSayadCode.FieldName = "SayadIdSTR";
            this.colSayadCode.Name = "colSayadCode";
            this.colSayadCode.Visible = true;
            this.colSayadCode.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "d";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // UC_CheckBookChecks
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_CheckBookChecks";
            this.Size = new System.Drawing.Size(345, 449);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
