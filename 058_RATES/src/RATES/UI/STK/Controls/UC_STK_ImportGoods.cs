/*
 * Edits one goods receipt, held in _ImportOnForm. It is either a saved receipt passed in, or a new
 * one made for the given stock and kind the first time RowsOnForm needs it. The row editor (good
 * selector, quantity control, fee, row description) is checked by CheckRow and written by
 * StoreRow, into a new row through AddRow or the focused row through StoreSelectedRow. Focusing a
 * grid row copies that row back into the editor, and every add or delete rebinds the grid to the
 * receipt's Rows(). Save copies the header into the receipt, stores and prints it, then clears
 * _ImportOnForm so the next RowsOnForm call starts a fresh receipt for the same stock and kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.UI.RPT.STK.Design;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// The goods receipt editor (رسيد کالا) of a stock and receipt kind, or of a saved receipt (frm_STK_EditImports):
    /// the date and description of the receipt, and its rows, each a good with its quantity, fee and description, added,
    /// replaced or removed through the row editor; Save stores the receipt with its rows, prints it and starts a new one.
    /// Built like its neighbour UC_STK_ReturnedImportFromExport, the receipt editor of the return kind.
    /// </summary>
    public class UC_STK_ImportGoods : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Null means no receipt yet. RowsOnForm creates one on demand, and a successful Save sets
        /// it back to null.
        /// </summary>
        private GoodsImport _ImportOnForm = null;
        private Stock stock = null;
        /// <summary>
        /// Also the kind used when a null kind is passed to either constructor.
        /// </summary>
        private ImportKind kind = ImportKind.Purchase;

        private UC_STK_ImportGoods()
        {
            InitializeComponent();
        }

        /// <summary>A new receipt of the kind into the stock.</summary>
        public UC_STK_ImportGoods(Stock stock, ImportKind kind)
            : this()
        {
            // A new receipt needs a stock; a saved receipt may carry a null stock, which just
            // leaves the stock name empty.
            if (stock == null)
                throw new Exception("انبار مورد نظر شناسائي نشد. لطفا مجددا سعي کنيد.");
            this.stock = stock;
            this.kind = kind ?? ImportKind.Purchase;
            this.txtStkName.Text = stock.Name;
            // The id of -1 selects the "new" wording, and the same text is used as MessageCode.
            this.MessageCode = this.LableText = GetLabelText(stock, this.kind, -1);
        }

        /// <summary>A saved receipt, to be edited.</summary>
        public UC_STK_ImportGoods(GoodsImport impForEdit)
            : this()
        {
            if (impForEdit == null)
                throw new Exception("رسيد مورد نظر شناسائي نشد. لطفا مجددا سعي کنيد.");
            this._ImportOnForm = impForEdit;
            this.stock = impForEdit.Stock;
            // A saved receipt with no kind is treated as Purchase, so GetLabelText always gets a
            // kind.
            this.kind = impForEdit.ImportKind ?? ImportKind.Purchase;
            this.txtStkName.Text = stock == null ? "" : stock.Name;
            this.MessageCode = this.LableText = GetLabelText(stock, kind, (int)impForEdit.Id);
            this.txtImportDescript.Text = impForEdit.Description;
            this.i_Date.ValidatedDateHS = impForEdit.ImportDateHs;
        }

        /// <summary>Example: "رسيد خرید کالا شناسه: 12"; an id below 1 gives "... شناسه: جديد براي انبار مرکزي".</summary>
        public static string GetLabelText(Stock stock, ImportKind ik, int ImportId)
        {
            // Any id of 0 or below counts as new. ik.NameFA is read without a null check, which
            // relies on callers passing a kind.
            return "رسيد " + ik.NameFA + " شناسه: " + (ImportId > 0 ? ImportId.ToString() : "جديد براي انبار " + (stock == null ? "" : stock.Name));
        }

        #region Methods
        private void CreateNewImport()
        {
            _ImportOnForm = new GoodsImport();
            // The new receipt takes the form's stock and kind, the user's T3Id and the active
            // year's real date. The header editors are reset to match, and the stock name box
            // stays as it is.
            _ImportOnForm.Stock = stock;
            _ImportOnForm.T3Id = BELDEVAN.Client.LogedUserT3Id;
            _ImportOnForm.ImportDateHs = (TELVEVIO.DATA.Types.HSDate)BELDEVAN.DSRealDateOnActiveYear;
            _ImportOnForm.ImportKind = kind;
            this.txtImportDescript.Text = "";
            this.i_Date.ValidatedDateHS = _ImportOnForm.ImportDateHs;
            this.LableText = GetLabelText(stock, kind, -1);
        }

        private List<GoodsImportRow> RowsOnForm()
        {
            // Every path that needs the receipt goes through here, so _ImportOnForm is never null
            // after this call.
            if (_ImportOnForm == null)
                CreateNewImport();
            return _ImportOnForm.Rows();
        }

        private void SetResultDataSource()
        {
            // Setting null first makes the grid rebind even if Rows() hands back the same list as
            // before.
            this.grdImport.DataSource = null;
            this.grdImport.DataSource = RowsOnForm();
        }

        private GoodsImportRow SelectedRow()
        {
            return TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<GoodsImportRow>(this.grvImportRows);
        }

        /// <summary>Every failed check adds a line to one message; focus goes to the last failing editor.</summary>
        private bool CheckRow()
        {
            // Checks run in the order fee, quantity, good, and each failure overwrites ctrl, so
            // focus goes to the last failure. Example: no good and a quantity of 0 give two
            // message lines, and focus lands on the good selector.
            string msg = "";
            Control ctrl = null;
            double fee;
            // An empty fee is allowed and StoreRow stores it as 0; only non-empty text that fails
            // to parse is refused.
            if (txtFee.Text.Trim() != "" && !double.TryParse(txtFee.Text, out fee))
            {
                msg += "لطفا في را درست وارد نماييد\n";
                ctrl = txtFee;
            }
            if (uC_GoodsQuanByMeasure1.Value <= 0)
            {
                msg += "لطفا تعداد را وارد نماييد\n";
                ctrl = uC_GoodsQuanByMeasure1;
            }
            if (i_ArticleSelector.SelectedItem == null)
            {
                msg += "لطفا كالا را انتخاب نماييد\n";
                ctrl = i_ArticleSelector;
            }
            if (msg == "")
                return true;
            CallSendError(msg);
            // ctrl is set by every branch that adds to msg, so it is not null here.
            ctrl.Focus();
            return false;
        }

        /// <summary>The row editor into a new row of the receipt.</summary>
        private void AddRow()
        {
            if (!CheckRow()) return;
            grvImportRows.BeginDataUpdate();
            // Called only so that _ImportOnForm exists before GetNewRow.
            RowsOnForm();
            GoodsImportRow row = _ImportOnForm.GetNewRow();
            StoreRow(row);
            grvImportRows.EndDataUpdate();
            // The grid is rebound and the new row selected before the editor is cleared. If the
            // selection fires FocusedRowChanged, that handler refills the editor, and clearing
            // afterwards still leaves it empty.
            SetResultDataSource();
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<GoodsImportRow>(RowsOnForm(), row, grvImportRows);
            i_ArticleSelector.SelectedItem = null;
            // This raises ValueChanged only when the quantity was not already 0.
            uC_GoodsQuanByMeasure1.Value = 0;
            txtFee.Text = "";
            txtRowDescript.Text = "";
            i_ArticleSelector.Focus();
        }

        /// <summary>The row editor into the selected row.</summary>
        private void StoreSelectedRow()
        {
            GoodsImportRow row = SelectedRow();
            // With no focused row this returns silently, and CheckRow is not even run.
            if (row == null || !CheckRow()) return;
            StoreRow(row);
            grvImportRows.RefreshData();
        }

        private void StoreRow(GoodsImportRow row)
        {
            double fee;
            // CheckRow has already refused non-empty bad text, so a failed parse here means empty
            // text and fee stays 0.
            double.TryParse(txtFee.Text, out fee);
            // SelectedItem is not null here because both callers pass CheckRow first.
            row.GoodsId = i_ArticleSelector.SelectedItem.Id;
            row.Quantity = uC_GoodsQuanByMeasure1.Value;
            row.Fee = fee;
            row.RowDescription = txtRowDescript.Text;
        }

        private void RemoveRow()
        {
            GoodsImportRow row = SelectedRow();
            if (row == null)
                return;
            // Answering no keeps the row; the question names it by its Row number.
            if (!CallQuesstion(string.Format("آيا مي\u200Fخواهيد رديف \"{0}\" را حذف کنيد؟", row.Row)))
                return;
            grvImportRows.BeginDataUpdate();
            _ImportOnForm.DelRows(row);
            grvImportRows.EndDataUpdate();
            SetResultDataSource();
        }

        /// <summary>
        /// Stores the receipt with its rows; on success the receipt is printed and a new one started. Saving with no
        /// rows is refused.
        /// </summary>
        private void Save()
        {
            // Besides the row count, RowsOnForm guarantees _ImportOnForm exists for the lines
            // below. A receipt with no rows is refused before anything is written.
            if (RowsOnForm().Count == 0)
                throw new Exception("هيچ رديفي براي ثبت وجود ندارد");
            // Only empty date text is refused; the stored date comes from ValidatedDateHS.
            if (this.i_Date.Text == "")
                throw new Exception("لطفا تاريخ معتبر را وارد نماييد");
            _ImportOnForm.Description = this.txtImportDescript.Text;
            _ImportOnForm.ImportDateHs = this.i_Date.ValidatedDateHS;
            // The wait form is stopped on each exit: a false return, an exception (rethrown with
            // its stack) and success.
            this.StartWaitForm();
            try
            {
                if (!_ImportOnForm.Save(BELDEVAN.Client.IDofLogedUser, false))
                {
                    this.StopWaitForm();
                    // A false return leaves the receipt and its rows on the form, without
                    // CallObjectSaved.
                    return;
                }
            }
            catch
            {
                this.StopWaitForm();
                throw;
            }
            this.StopWaitForm();
            CallObjectSaved();
            try
            {
                // A printing error is only reported. The save stands and the receipt is still
                // cleared below.
                RPT_Import.ShowReport(BELDEVAN.Client.MainForm as TELVEVIO.UI.Forms.BaseForm, _ImportOnForm);
            }
            catch (Exception er)
            {
                CallSendError(er.Message);
            }
            // The next RowsOnForm call starts a new receipt for the same stock and kind, including
            // after a saved receipt was edited. Rebinding shows its empty grid.
            _ImportOnForm = null;
            SetResultDataSource();
        }

        public override void DoDefaultSelection()
        {
            SetResultDataSource();
            this.txtImportDescript.Select();
            this.txtImportDescript.Focus();
        }
        #endregion

        #region Event Handelers
        private void UC_STK_ImportGoods_Load(object sender, EventArgs e)
        {
            // The grid is bound only when BELDEVAN.RUNTIME is true; otherwise no receipt is
            // created on load.
            if (!BELDEVAN.RUNTIME) return;
            SetResultDataSource();
        }

        private void grvImportRows_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GoodsImportRow row = SelectedRow();
            if (row == null) return;
            // The good is set before the quantity. If the selector raises SelectedItemChanged, the
            // quantity control takes the good's measures first, and Value is then shown in them.
            i_ArticleSelector.SelectedItem = row.Good();
            uC_GoodsQuanByMeasure1.Value = row.Quantity;
            txtFee.Text = row.Fee.ToString();
            txtRowDescript.Text = row.RowDescription;
        }

        private void i_ArticleSelector_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            // Item keeps the current quantity and only redraws it in the new good's measures.
            uC_GoodsQuanByMeasure1.Item = item;
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnAddRow, AddRow);
        }

        private void btnStore_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnStore, StoreSelectedRow);
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnDelRow, RemoveRow);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnSave, Save);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private DevExpress.XtraEditors.LabelControl lblStk;
        private DevExpress.XtraEditors.TextEdit txtStkName;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_Date;
        private DevExpress.XtraEditors.LabelControl lblDescript;
        private DevExpress.XtraEditors.TextEdit txtImportDescript;
        private System.Windows.Forms.GroupBox grpRow;
        private UC_STK_FullArticleSelector i_ArticleSelector;
        private System.Windows.Forms.GroupBox grpQuan;
        /// <summary>
        /// Its Value, in the good's first measure, is what StoreRow writes as the row's Quantity.
        /// </summary>
        private UC_STK_GoodsQuanByMeasure uC_GoodsQuanByMeasure1;
        private System.Windows.Forms.GroupBox grpFee;
        private DevExpress.XtraEditors.TextEdit txtFee;
        private System.Windows.Forms.GroupBox grpRowDescript;
        private DevExpress.XtraEditors.TextEdit txtRowDescript;
        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAddRow;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnStore;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnDelRow;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdImport;
        private DevExpress.XtraGrid.Views.Grid.GridView grvImportRows;
        private DevExpress.XtraGrid.Columns.GridColumn colRow;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colFee;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column is made visible at the given position and bound to the given field.
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Column(string name, string caption, string field, int index)
        {
            var column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.Name = name;
            column.Caption = caption;
            column.FieldName = field;
            column.Visible = true;
            column.VisibleIndex = index;
            return column;
        }

        /// <summary>
        /// The content fills the group and the group docks to the top, so the order in which groups
        /// are added decides their stacking.
        /// </summary>
        private static System.Windows.Forms.GroupBox Group(string name, string text, Control content, int height)
        {
            var group = new System.Windows.Forms.GroupBox();
            group.Name = name;
            group.Text = text;
            group.Dock = DockStyle.Top;
            group.Height = height;
            content.Dock = DockStyle.Fill;
            group.Controls.Add(content);
            return group;
        }

        /// <summary>
        /// Controls docked in one container are laid out from the last added to the first. The row
        /// groups are therefore added bottom-up to read selector, quantity, fee, description from
        /// the top. grdImport, docked Fill, is added to pnlBase first so it takes the space the
        /// header, buttons and row editor leave. The grid is not editable, so rows change only
        /// through the row editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblStk = new DevExpress.XtraEditors.LabelControl();
            this.txtStkName = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.i_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.lblDescript = new DevExpress.XtraEditors.LabelControl();
            this.txtImportDescript = new DevExpress.XtraEditors.TextEdit();
            this.grpRow = new System.Windows.Forms.GroupBox();
            this.i_ArticleSelector = new UC_STK_FullArticleSelector();
            this.uC_GoodsQuanByMeasure1 = new UC_STK_GoodsQuanByMeasure();
            this.txtFee = new DevExpress.XtraEditors.TextEdit();
            this.txtRowDescript = new DevExpress.XtraEditors.TextEdit();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddRow = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnStore = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnDelRow = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grdImport = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvImportRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvImportRows)).BeginInit();
            this.SuspendLayout();
            // 
            // tblHeader: stock, date and description of the receipt
            // 
            this.tblHeader.ColumnCount = 6;
            for (int i = 0; i < 6; i++)
                this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, i % 2 == 0 ? 10F : 23F));
            this.tblHeader.Controls.Add(this.lblStk, 0, 0);
            this.tblHeader.Controls.Add(this.txtStkName, 1, 0);
            this.tblHeader.Controls.Add(this.lblDate, 2, 0);
            this.tblHeader.Controls.Add(this.i_Date, 3, 0);
            this.tblHeader.Controls.Add(this.lblDescript, 4, 0);
            this.tblHeader.Controls.Add(this.txtImportDescript, 5, 0);
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.RowCount = 1;
            this.tblHeader.Size = new System.Drawing.Size(900, 30);
            this.tblHeader.TabIndex = 0;
            this.lblStk.Name = "lblStk";
            this.lblStk.Text = "انبار";
            this.txtStkName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStkName.Name = "txtStkName";
            this.txtStkName.Properties.ReadOnly = true;
            this.txtStkName.TabStop = false;
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "تاريخ";
            this.i_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.i_Date.EnterMoveNextControl = true;
            this.i_Date.Name = "i_Date";
            this.i_Date.TabIndex = 1;
            this.lblDescript.Name = "lblDescript";
            this.lblDescript.Text = "شرح رسيد";
            this.txtImportDescript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImportDescript.EnterMoveNextControl = true;
            this.txtImportDescript.Name = "txtImportDescript";
            this.txtImportDescript.TabIndex = 2;
            // 
            // grpRow: the row editor
            // 
            this.i_ArticleSelector.ActiveOnly = true;
            this.i_ArticleSelector.MessageCode = "UC_STK_FullArticleSelector";
            this.i_ArticleSelector.Name = "i_ArticleSelector";
            this.i_ArticleSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.i_ArticleSelector.Height = 234;
            this.i_ArticleSelector.TabIndex = 0;
            this.i_ArticleSelector.SelectedItemChanged += new UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.i_ArticleSelector_SelectedItemChanged);
            this.uC_GoodsQuanByMeasure1.Name = "uC_GoodsQuanByMeasure1";
            this.uC_GoodsQuanByMeasure1.TabIndex = 1;
            this.txtFee.EnterMoveNextControl = true;
            this.txtFee.Name = "txtFee";
            this.txtFee.TabIndex = 2;
            this.txtRowDescript.EnterMoveNextControl = true;
            this.txtRowDescript.Name = "txtRowDescript";
            this.txtRowDescript.TabIndex = 3;
            this.grpQuan = Group("grpQuan", "تعداد", this.uC_GoodsQuanByMeasure1, 110);
            this.grpFee = Group("grpFee", "في (ريال)", this.txtFee, 45);
            this.grpRowDescript = Group("grpRowDescript", "شرح رديف", this.txtRowDescript, 45);
            this.grpRow.Controls.Add(this.grpRowDescript);
            this.grpRow.Controls.Add(this.grpFee);
            this.grpRow.Controls.Add(this.grpQuan);
            this.grpRow.Controls.Add(this.i_ArticleSelector);
            this.grpRow.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpRow.Name = "grpRow";
            this.grpRow.Text = "رديف رسيد";
            this.grpRow.Width = 250;
            this.grpRow.TabIndex = 1;
            // 
            // pnlButtons
            // 
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Text = "رديف جديد";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            this.btnStore.Name = "btnStore";
            this.btnStore.Text = "ثبت رديف";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Text = "حذف رديف";
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnAddRow, this.btnStore, this.btnDelRow, this.btnSave, this.btnClose });
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Height = 34;
            this.pnlButtons.TabIndex = 3;
            // 
            // grdImport, grvImportRows: the rows of the receipt
            // 
            this.colRow = Column("colRow", "رديف", "Row", 0);
            this.colCode = Column("colCode", "كد كالا", "Code", 1);
            this.colName = Column("colName", "نام كالا", "Name", 2);
            this.colMeasure = Column("colMeasure", "واحد", "MeasureName", 3);
            this.colQuantity = Column("colQuantity", "تعداد", "Quantity", 4);
            this.colFee = Column("colFee", "في", "Fee", 5);
            this.colRowDescription = Column("colRowDescription", "شرح", "RowDescription", 6);
            this.grdImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdImport.MainView = this.grvImportRows;
            this.grdImport.Name = "grdImport";
            this.grdImport.TabIndex = 2;
            this.grdImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvImportRows });
            this.grvImportRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colRow, this.colCode, this.colName, this.colMeasure, this.colQuantity, this.colFee, this.colRowDescription });
            this.grvImportRows.GridControl = this.grdImport;
            this.grvImportRows.Name = "grvImportRows";
            this.grvImportRows.OptionsBehavior.AutoPopulateColumns = false;
            this.grvImportRows.OptionsBehavior.Editable = false;
            this.grvImportRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvImportRows_FocusedRowChanged);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdImport);
            this.pnlBase.Controls.Add(this.grpRow);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Controls.Add(this.tblHeader);
            this.pnlBase.Size = new System.Drawing.Size(900, 500);
            // 
            // UC_STK_ImportGoods
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MessageCode = "رسيد کالا";
            this.Name = "UC_STK_ImportGoods";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.UC_STK_ImportGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvImportRows)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
