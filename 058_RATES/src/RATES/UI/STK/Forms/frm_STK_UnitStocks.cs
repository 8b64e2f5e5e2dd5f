/*
 * Lets the user choose an item in T3Selector, loads that item's stocks into an editable grid,
 * checks each typed Implimitation and Explimitation value, and saves flagged rows.
 * T3Selector_SelectedItemChanged fills the two pieces of shared state, t3id and stockList, and
 * binds stockList to the grid. grv_ValidatingEditor accepts or refuses each cell edit before it
 * reaches a Stock. btnSave_Click then walks the same list and sends the rows whose MustSave is
 * set. A selection has to come first: until then t3id stays 0 and saving sends nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.UI.ORG.Controls.T3;
using TELVEVIO.DATA.Types;
using RATES.BL.ORG;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using RATES.BL.STK;
namespace RATES.UI.STK.Forms
{
    public class frm_STK_UnitStocks : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Bound directly as the grid's data source, so the rows edited in the grid are the objects
        /// the save loop reads.
        /// </summary>
        List<Stock> stockList;
        /// <summary>
        /// Id of the last non-null selection, passed with every saved row; it is 0 until something
        /// is chosen.
        /// </summary>
        int t3id;
        private System.ComponentModel.IContainer components;
        public frm_STK_UnitStocks()
        {
            InitializeComponent();
            // Starting with an empty list means a save clicked before any selection loops over
            // nothing and shows no message.
            stockList = new List<Stock>();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            StartWaitForm();
            // Set once any row is sent, so the saved message appears only if at least one call was
            // made. With no flagged rows the click only refreshes the grid.
            bool bit = false;
            foreach (Stock item in stockList)
            {
                // Rows without MustSave are skipped, and so is every row while t3id is still 0.
                if (item.MustSave && t3id > 0 )
                {
                    // Each flagged row goes out in its own call, carrying the stock's Id, the unit
                    // Id and both caps.
                    Stock.SaveStockLimitation(item.Id, t3id, item.Implimitation, item.Explimitation);
                    bit = true;
                }
            }
            StopWaitForm();
            if (bit)
            {
                EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, MessageType.Message);
            }
            grd.RefreshDataSource();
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
        /// Checks only edits in the Implimitation and Explimitation columns. Other columns, and the
        /// grid's new-item row, pass through unchecked.
        /// </summary>
        private void grv_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            Stock row = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<Stock>(grv);
            if (view.FocusedRowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                
                if (view.FocusedColumn.FieldName == "Implimitation")
                {
                    if (e.Value != null)
                    {
                        string value = e.Value.ToString();
                        // IsDigitsOnly returns true for an empty string, so the empty case is
                        // tested here as well. Text such as "-5" or "1.5" gets the not-valid
                        // message rather than the out-of-range one.
                        if (IsDigitsOnly(value) == false || value == "")
                        {
                            e.Valid = false;
                            e.ErrorText = "محدودیت تعداد رسید معتبر نيست.";
                        }
                        else
                        {
                            // Receipt cap accepts 10 through 75 inclusive; for example 75 passes,
                            // 76 and 9 are refused. A digit string too long for an int is refused
                            // as out of range.
                            int parsedImp;
                            if (!int.TryParse(value, out parsedImp) || parsedImp > 75)
                            {
                                e.Valid = false;
                                e.ErrorText = " محدودیت تعداد رسید در محدوده مجاز نمی باشد.";
                                return;
                            }
                            // TryParse has already succeeded for this same string, so this
                            // conversion cannot throw.
                            if (Convert.ToInt32(value) < 10)
                            {
                                e.Valid = false;
                                e.ErrorText = " محدودیت تعداد رسید در محدوده مجاز نمی باشد.";
                                return;
                            }
                            // After a value passes, the grid is redrawn and focus moves down one
                            // row, so values can be entered one row after another.
                            grd.RefreshDataSource();
                            view.MoveNext();
                        }
                    }
                }
                // Explimitation accepts 100 through 5000 inclusive. For example, 5000 passes,
                // while 5001 and 99 are refused. A digit string too long for an int fails TryParse
                // and gets the range message.
                if (view.FocusedColumn.FieldName == "Explimitation")
                {
                    if (e.Value != null)
                    {
                        string value = e.Value.ToString();
                        if (IsDigitsOnly(value) == false || value == "")
                        {
                            e.Valid = false;
                            e.ErrorText = "محدودیت تعداد حواله معتبر نيست.";
                        }
                        else
                        {
                            int parsedExp;
                            if (!int.TryParse(value, out parsedExp) || parsedExp > 5000)
                            {
                                e.Valid = false;
                                e.ErrorText = " محدودیت تعداد حواله در محدوده مجاز نمی باشد.";
                                return;
                            }
                            if (Convert.ToInt32(value) < 100 )
                            {
                                e.Valid = false;
                                e.ErrorText = " محدودیت تعداد حواله در محدوده مجاز نمی باشد.";
                                return;
                            }
                            grd.RefreshDataSource();
                            view.MoveNext();
                        }
                    }
                }
            }
        }
        #region InitializeComponent
        /// <summary>
        /// Stacks three rows: the selector on top, the grid in the middle and the two buttons at
        /// the bottom. grv is the main view, so cardView1 is registered with the grid but not shown
        /// by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpLimitation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_OldCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DocDate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_DocNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_OldCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(735, 522);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 2);
            this.raTableLayoutPanel1.Controls.Add(this.grd, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.T3Selector, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 3;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.33333F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 417F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(735, 522);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 2;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Controls.Add(this.btnClose, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.btnSave, 0, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 492);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(200, 27);
            this.raTableLayoutPanel2.TabIndex = 22;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.ImageIndex = 2;
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 21);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.ImageIndex = 1;
            this.btnSave.Location = new System.Drawing.Point(103, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 21);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(3, 75);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_OldCode,
            this.repositoryItemTextEdit_DocDate,
            this.repositoryItemTextEdit_DocNo});
            this.grd.Size = new System.Drawing.Size(729, 411);
            this.grd.TabIndex = 21;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv,
            this.cardView1});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.BestFitMaxRowCount = 100;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colC,
            this.colName,
            this.colCardCode,
            this.colImpLimitation});
            this.grv.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Id", null, "{0:n0}")});
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsSelection.MultiSelect = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.VertScrollTipFieldName = "Id";
            this.grv.ViewCaption = "ليست اموال";
            this.grv.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grv_ValidatingEditor);
            // 
            // colC
            // 
            this.colC.Caption = "کد انبار";
            this.colC.FieldName = "Code";
            this.colC.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colC.Name = "colC";
            this.colC.OptionsColumn.ReadOnly = true;
            this.colC.SummaryItem.FieldName = "Id";
            this.colC.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colC.Visible = true;
            this.colC.VisibleIndex = 3;
            this.colC.Width = 140;
            // 
            // colName
            // 
            this.colName.Caption = "نام انبار";
            this.colName.FieldName = "Name";
            this.colName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 214;
            // 
            // colCardCode
            // 
            this.colCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCardCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCardCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCardCode.Caption = "محدودیت تعداد حواله";
            this.colCardCode.FieldName = "Explimitation";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.Visible = true;
            this.colCardCode.VisibleIndex = 0;
            this.colCardCode.Width = 175;
            // 
            // colImpLimitation
            // 
            this.colImpLimitation.AppearanceCell.Options.UseTextOptions = true;
            this.colImpLimitation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImpLimitation.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colImpLimitation.Caption = "محدودیت تعداد رسید";
            this.colImpLimitation.FieldName = "Implimitation";
            this.colImpLimitation.Name = "colImpLimitation";
            this.colImpLimitation.Visible = true;
            this.colImpLimitation.VisibleIndex = 1;
            this.colImpLimitation.Width = 194;
            // 
            // repositoryItemTextEdit_OldCode
            // 
            this.repositoryItemTextEdit_OldCode.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit_OldCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTextEdit_OldCode.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit_OldCode.AutoHeight = false;
            this.repositoryItemTextEdit_OldCode.Name = "repositoryItemTextEdit_OldCode";
            this.repositoryItemTextEdit_OldCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit_OldCode.ValidateOnEnterKey = true;
            // 
            // repositoryItemTextEdit_DocDate
            // 
            this.repositoryItemTextEdit_DocDate.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit_DocDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemTextEdit_DocDate.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.repositoryItemTextEdit_DocDate.AutoHeight = false;
            this.repositoryItemTextEdit_DocDate.Name = "repositoryItemTextEdit_DocDate";
            this.repositoryItemTextEdit_DocDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit_DocDate.ValidateOnEnterKey = true;
            // 
            // repositoryItemTextEdit_DocNo
            // 
            this.repositoryItemTextEdit_DocNo.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit_DocNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTextEdit_DocNo.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit_DocNo.AutoHeight = false;
            this.repositoryItemTextEdit_DocNo.Name = "repositoryItemTextEdit_DocNo";
            this.repositoryItemTextEdit_DocNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit_DocNo.ValidateOnEnterKey = true;
            // 
            // cardView1
            // 
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.grd;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AutoPopulateColumns = false;
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsLayout.StoreAllOptions = true;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ارزش دفتري";
            this.gridColumn1.FieldName = "RealTimeRecordPrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "استهلاك انباشته";
            this.gridColumn2.FieldName = "RealTimeAmortization";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 126;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "تاريخ بهره برداري";
            this.gridColumn3.FieldName = "StarterDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 118;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "قيمت تمام شده";
            this.gridColumn4.FieldName = "RealTimeEndValue";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "شرح";
            this.gridColumn5.FieldName = "Goods2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 218;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "پلاك قديم";
            this.gridColumn6.FieldName = "CardCode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 129;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "پلاك جديد";
            this.gridColumn7.FieldName = "NewCardCode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 145;
            // 
            // T3Selector
            // 
            this.T3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.T3Selector.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.T3Selector.Appearance.Options.UseBackColor = true;
            this.T3Selector.Appearance.Options.UseFont = true;
            this.T3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.T3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.T3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T3Selector.IsSimpleControl = true;
            this.T3Selector.LableText = "واحد مورد نظر را انتخاب نمایید";
            this.T3Selector.Location = new System.Drawing.Point(3, 3);
            this.T3Selector.MessageCode = "انتخاب شناسه مرکز";
            this.T3Selector.Name = "T3Selector";
            this.T3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.T3Selector.Size = new System.Drawing.Size(729, 66);
            this.T3Selector.TabIndex = 14;
            this.T3Selector.TabStop = false;
            this.T3Selector.SelectedItemChanged += new RATES.UI.ORG.Controls.T3.T3Selector.SelectedItemChangedHandeler(this.T3Selector_SelectedItemChanged);
            // 
            // frm_STK_UnitStocks
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 522);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "پنجره محدودیت انبار ها";
            this.Name = "frm_STK_UnitStocks";
            this.ShowIcon = false;
            this.Text = "محدودیت انبار ها";
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_OldCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            this.ResumeLayout(false);

        }
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private ORG.Controls.T3.T3Selector T3Selector;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colC;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_OldCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DocDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DocNo;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colImpLimitation;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        #endregion InitializeComponent

        /// <summary>
        /// Returns true only if every character is between ASCII '0' and '9'. Other digit forms,
        /// spaces and signs make it false, and an empty string gives true.
        /// </summary>
        private bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9' )
                    return false;
            }

            return true;
        }
        /// <summary>
        /// A null item changes nothing. Otherwise the loaded list replaces the previous one, so
        /// unsaved edits to the earlier list are dropped.
        /// </summary>
        private void T3Selector_SelectedItemChanged(ORG.Controls.T3.T3Selector control, T3 item)
        {
            StartWaitForm();
            if (item != null)
            {
                t3id = item.Id;
                stockList = Stock.LoadStocks(item.Id);
                grd.DataSource = stockList;
            }
            StopWaitForm();
        }
    }
}
