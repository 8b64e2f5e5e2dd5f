/*
 * Builds a returned-goods import for one stock by copying rows from a source document the user
 * loads by serial or id. The source is either a consume export article (radio index 0) or a
 * direct-export import (index 1). It is shown in the upper grid, and selecting a source row adds a
 * GoodsImportRow to _ImportOnForm, which the lower grid shows. Two maps keyed by source row Id
 * stop the same source row from being added twice; RemoveRow and Save clear entries from them. The
 * side panel edits the quantity and description of the focused result row. Save persists the
 * import, shows its report, then starts a fresh import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.STK.RPT;
using RATES.UI.STK.Controls;
using RATES.UI.RPT.STK.Design;
using DevExpress.XtraGrid.Columns;
using TELVEVIO.UI.Forms;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_ReturnedImportFromExport : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Every import made by CreateNewImport gets this kind, and it is also passed when the
        /// caption text is built.
        /// </summary>
        private static readonly RATES.BL.STK.ImportKind kindOfUC = BL.STK.ImportKind.ReturnGoods;
        /// <summary>
        /// Import being built; null until SetResultDataSource creates it (or the edit constructor
        /// supplies it), and reset to null after a successful save.
        /// </summary>
        RATES.BL.STK.GoodsImport _ImportOnForm = null;
        private RATES.BL.STK.Stock stock = null;
        /// <summary>
        /// LoadedSerial and currentIsImport record the last source loaded, so LoadAndSetSource can
        /// skip a reload and SetBtnShowSource can enable the load button only when serial or type
        /// has changed.
        /// </summary>
        private int LoadedSerial = 0;
        private bool currentIsImport = false;

        /// <summary>
        /// Each map takes a source row Id to the result row created from it, one map per source
        /// kind, so choosing the same source row again focuses the existing result row instead of
        /// adding a duplicate.
        /// </summary>
        private Dictionary<long, GoodsImportRow> _SelectedByExportRows = null;
        private Dictionary<long, GoodsImportRow> _SelectedByImportRows = null;

        /// <summary>
        /// Only builds the designer controls; both public constructors chain here.
        /// </summary>
        private UC_STK_ReturnedImportFromExport()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// New-return constructor; the import itself is not created until SetResultDataSource runs,
        /// and -1 is passed as the id for the caption.
        /// </summary>
        public UC_STK_ReturnedImportFromExport(RATES.BL.STK.Stock stock )
            : this()
        {
            if (stock == null)
                throw new Exception("UCS5401" + Environment.NewLine + "انبار مورد نظر شناسائي نشد. "
   + "لطفا مجددا سعي کنيد.");
            this.stock = stock;
            this.txtStkName.Text = this.stock.Name;
            this.MessageCode = this.LableText = UC_STK_ImportGoods.GetLabelText(this.stock, kindOfUC, -1);
        }
        /// <summary>
        /// Edit constructor; the stock comes from the import, and the description and date editors
        /// are filled from it.
        /// </summary>
        public UC_STK_ReturnedImportFromExport(RATES.BL.STK.GoodsImport impForEdit)
            : this()
        {
            if (impForEdit == null)
                throw new Exception("UCS5402" + Environment.NewLine + "رسيد مورد نظر شناسائي نشد. "
   + "لطفا مجددا سعي کنيد.");
            this._ImportOnForm = impForEdit;
            this.stock = impForEdit.Stock;
            this.txtStkName.Text = this.stock.Name;
            this.MessageCode = this.LableText = UC_STK_ImportGoods.GetLabelText(this.stock, kindOfUC, impForEdit.Id);

            this.txtImportDescript.Text = this._ImportOnForm.Description;
            this.i_Date.ValidatedDateHS = this._ImportOnForm.ImportDateHs;
        }

        /// <summary>
        /// Callers treat a null result as "no source row focused".
        /// </summary>
        private RATES.BL.STK.RPT.ImportOrExportRow SelectedSourecRow()
        {
            return TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.STK.RPT.ImportOrExportRow>(this.grvSourceRows);
        }
        /// <summary>
        /// Owner user and date come from the client session, and the description box and date
        /// editor are reset to match the new import.
        /// </summary>
        private void CreateNewImport()
        {
            _ImportOnForm = new RATES.BL.STK.GoodsImport();
            _ImportOnForm.Stock = stock;
            _ImportOnForm.T3Id = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
            _ImportOnForm.ImportDateHs = (TELVEVIO.DATA.Types.HSDate)RATES.BL.Helper.BELDEVAN.DSRealDateOnActiveYear;
            _ImportOnForm.ImportKind = kindOfUC;
            this.txtImportDescript.Text = "";
            this.i_Date.ValidatedDateHS = _ImportOnForm.ImportDateHs;
        }
        /// <summary>
        /// Creates the import lazily, then binds the lower grid to its row list; used on first
        /// display and after each save.
        /// </summary>
        private void SetResultDataSource()
        {
            if (_ImportOnForm == null)
                CreateNewImport();
            this.grdImport.DataSource = ResultRows();
        }
        private List<RATES.BL.STK.GoodsImportRow> ResultRows()
        {
            return _ImportOnForm.Rows();
        }
        private RATES.BL.STK.GoodsImportRow SelectedResultRow()
        {
            return TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.STK.GoodsImportRow>(this.grvImportRows);
        }
        /// <summary>
        /// Does nothing without a stock; a serial below 1 focuses the serial box and throws, with
        /// the message chosen by id mode.
        /// </summary>
        private void LoadAndSetSource()
        {
            if (stock == null)
                return;

            int serial = this.R_txtSerial.ValueInt32;
            bool usingId = this.chkUseId.Checked;


            if (serial < 1)
            {
                this.R_txtSerial.Select();
                this.R_txtSerial.Focus();
                if (usingId)
                    throw new Exception("شناسه وارد شده معتبر نيست.");
                throw new Exception("سريال وارد شده معتبر نيست.");
            }

            object sorceRows = null;

            switch (this.rgIEType.SelectedIndex)
            {
                case 0: //حواله 
                    // Same serial and same type as last time means the grid already holds it; e.g.
                    // export 12 loaded, pressing again with 12 on index 0 returns, but switching
                    // to index 1 with 12 loads the import.
                    if (!currentIsImport && serial == this.LoadedSerial)
                        return; //قبلا بارگروده شده
                    currentIsImport = false;
                    RATES.BL.STK.ExportArticle source = null;
                    // Id mode uses the long overload; serial mode also passes the client's current
                    // year.
                    if (usingId)
                        source = RATES.BL.STK.ExportArticle.Load(this.stock.Id, (byte)RATES.BL.STK.ExportKind.Consume, (long)serial);
                    else
                        source = RATES.BL.STK.ExportArticle.Load(this.stock.Id, (byte)RATES.BL.STK.ExportKind.Consume, serial, BELDEVAN.Client.CurrenClientYear);
                    // When nothing is found sorceRows stays null, so the source grid is cleared
                    // below.
                    if (source != null)
                    {
                        if (source.Serial < 1)
                            throw new Exception("سریال آیتم انتخابی، معتبر نيست");
                        sorceRows = new RATES.BL.STK.RPT.ImportOrExportRowColection(source);
                    }
                    break;
                case 1: //رسید
                    if (currentIsImport && serial == this.LoadedSerial)
                        return; //قبلا بارگروده شده
                    currentIsImport = true;
                    RATES.BL.STK.GoodsImport import = null;
                    if (usingId)
                        import = RATES.BL.STK.GoodsImport.LoadImport(this.stock.Id, (byte)RATES.BL.STK.ImportKind.DirectExport, (long)serial);
                    else
                        import = RATES.BL.STK.GoodsImport.LoadImport(this.stock.Id, (byte)RATES.BL.STK.ImportKind.DirectExport, serial, BELDEVAN.Client.CurrenClientYear);
                    if (import != null)
                    {
                        if (import.Serial < 1)
                            throw new Exception("سریال آیتم انتخابی، معتبر نيست");

                        sorceRows = new RATES.BL.STK.RPT.ImportOrExportRowColection(import);
                    }
                    break;
            }
            // LoadedSerial is updated even when nothing was found; the data-update bracket keeps
            // the view from redrawing mid-rebind.
            this.LoadedSerial = serial;
            this.grvSourceRows.BeginDataUpdate();
            this.grdSource.DataSource = sorceRows;
            this.grvSourceRows.EndDataUpdate();
        }
        /// <summary>
        /// Tag holds the first character of the focused source row's Code, set in
        /// grvSourceRows_FocusedRowChanged; '2' or '5' throws here, while the same test on the row
        /// below returns silently.
        /// </summary>
        private void SelectFromSource()
        {
            if (this.btnSelectFromSource.Tag == null)
                return;
            if (this.btnSelectFromSource.Tag.ToString() == "2" || this.btnSelectFromSource.Tag.ToString() == "5")
                throw new Exception("آيتم انتخابي مصرفي نيست و امکان برگشت به انبار ندارد.");

            RATES.BL.STK.RPT.ImportOrExportRow sr = this.SelectedSourecRow();
            // No row, null Code or Code shorter than 3 characters also ends quietly.
            if (sr == null || sr.Code == null || sr.Code.Length < 3 || sr.Code[0]=='2' || sr.Code[0]=='5')
                return;

            RATES.BL.STK.GoodsImportRow resultRow = null;
            // When the source row is already in the map for its kind, resultRow is the existing
            // row and only the focus step at the end runs.
            if (sr.IsImport && SelectedByImportRows().TryGetValue(sr.Id, out resultRow))
            {
            }
            else if ((!sr.IsImport) && SelectedByExportRows().TryGetValue(sr.Id, out resultRow))
            {
            }
            else
            {
                this.grvImportRows.BeginDataUpdate();
                if (sr.IsImport)
                {
                    // When the new row is row 1, the import's ProviderId is taken from the source
                    // parent's ReceiverId.
                    resultRow = new GoodsImportRow(this._ImportOnForm, sr.GetImportRow());
                    if (resultRow.Row == 1 && sr.GetImportRow().Parent() != null)
                        this._ImportOnForm.ProviderId = sr.GetImportRow().Parent().ReceiverId;
                    // The source document id is appended once, joined with " || "; e.g. an empty
                    // description and GoodsImportId 345 give a text ending in II[345], and a
                    // second row from 345 adds nothing.
                    if (!this._ImportOnForm.Description.Contains(sr.GetImportRow().GoodsImportId.ToString()))
                        this._ImportOnForm.Description = (string.IsNullOrEmpty(this._ImportOnForm.Description) ? "" : this._ImportOnForm.Description + " || ") +
                            "بر رسيد II[" + sr.GetImportRow().GoodsImportId + "]";
                }
                else
                {
                    // Export branch mirrors the import branch, using the export article's
                    // ReceiverId and GoodsExportId.
                    resultRow = new GoodsImportRow(this._ImportOnForm, sr.GetExportRow());
                    if (resultRow.Row == 1 && sr.GetExportRow().GetExportArticle() != null)
                        this._ImportOnForm.ProviderId = sr.GetExportRow().GetExportArticle().ReceiverId;
                    if (!this._ImportOnForm.Description.Contains(sr.GetExportRow().GoodsExportId.ToString()))
                        this._ImportOnForm.Description = (string.IsNullOrEmpty(this._ImportOnForm.Description) ? "" : this._ImportOnForm.Description + " || ") +
                            "بر حواله EI[" + sr.GetExportRow().GoodsExportId + "] ";
                }
                // Kept in step with Description because Save copies the text box back over it.
                this.txtImportDescript.Text = this._ImportOnForm.Description;
                this.grvImportRows.EndDataUpdate();
                if (sr.IsImport)
                    this.SelectedByImportRows().Add(sr.Id, resultRow);
                else
                    this.SelectedByExportRows().Add(sr.Id, resultRow);
            }
            // Focuses the result row, whether just created or found in a map.
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<RATES.BL.STK.GoodsImportRow>(ResultRows(), resultRow, this.grvImportRows);
        }
        /// <summary>
        /// Entry point when the control is shown: binds the import, applies the preview option,
        /// syncs the side panel and both buttons, then puts focus on the description.
        /// </summary>
        public override void DoDefaultSelection()
        {
            SetResultDataSource();
            this.chkPreviewLine_CheckedChanged(null, null);
            this.grvImportRows_FocusedRowChanged(null, null);
            this.grvSourceRows_FocusedRowChanged(null, null);

            this.SetBtnShowSource();

            this.txtImportDescript.Select();
            this.txtImportDescript.Focus();
            this.txtImportDescript.SelectAll();
        }
        private void Save()
        {
            // An import with no rows is not saved.
            if (ResultRows().Count == 0)
                return;
            // Editors are copied into the import first, so edits made after the last selection are
            // kept.
            _ImportOnForm.Description = this.txtImportDescript.Text;
            _ImportOnForm.ImportDateHs = this.i_Date.ValidatedDateHS;

            try
            {
                this.StartWaitForm();
                // On success the report is shown, but a report failure is only sent through
                // CallSendError and does not undo the save; the control then starts a new import
                // with empty maps.
                if (_ImportOnForm.Save(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, false))
                {
                    try
                    {
                        RPT_Import.ShowReport(RATES.BL.Helper.BELDEVAN.Client.MainForm as TELVEVIO.UI.Forms.BaseForm, _ImportOnForm);
                    }
                    catch (Exception er)
                    {
                        base.CallSendError(er.Message);
                    }
                    this.StopWaitForm();
                    _ImportOnForm = null;
                    SelectedByExportRows().Clear();
                    SelectedByImportRows().Clear();
                    SetResultDataSource();
                    return;
                }

                // A false result leaves the import and maps as they were so the user can retry.
                this.StopWaitForm();
            }
            catch (Exception er)
            {
                // The wait form is stopped before the exception propagates.
                this.StopWaitForm();
                throw er;
            }
        }
        private void RemoveRow()
        {
            RATES.BL.STK.GoodsImportRow row = SelectedResultRow();
            if (row == null)
                return;

            RATES.BL.STK.GoodsImportRow delFocused = null;

            // Drops the map entry so the same source row can be selected again.
            if (row.MainEditImportRowId > 0)
                SelectedByImportRows().Remove(row.MainEditImportRowId);
            else if (row.ExportRowId > 0)
                SelectedByExportRows().Remove(row.ExportRowId);

            this.grvImportRows.BeginDataUpdate();
            // Removing row 1 while others remain recomputes ProviderId from the second entry of
            // Rows(), via its source import or export article; any failure is ignored and the old
            // provider stays.
            if (row.Row == 1 && this._ImportOnForm.Rows().Count > 1)
            {
                try
                {
                    delFocused = this._ImportOnForm.Rows()[1];
                    if (delFocused.MainEditImportRowId > 0)
                        this._ImportOnForm.ProviderId = delFocused.LoadMainEditImportRow().Parent().ReceiverId;
                    else if (delFocused.ExportRowId > 0)
                        this._ImportOnForm.ProviderId = delFocused.LoadExproRow().GetExportArticle().ReceiverId;
                }
                catch { }
            }
            this._ImportOnForm.DelRows(row);
            this.grvImportRows.EndDataUpdate();
            // Refreshes the side panel for whichever row is now focused.
            this.grvImportRows_FocusedRowChanged(null, null);
        }
        private void SetBtnShowSource()
        {
            int serial = this.R_txtSerial.ValueInt32;
            int type = this.rgIEType.SelectedIndex;

            bool enableSource = false;

            // Enabled when serial or type differs from the last load; e.g. export 12 loaded,
            // switching to index 1 enables it, and back to index 0 with 12 disables it.
            if (serial != this.LoadedSerial)
                enableSource = true;

            if (this.currentIsImport != (type == 1))
                enableSource = true;

            // A zero serial always disables it; the call below re-evaluates the select button.
            this.btnLoadAndShowSourceIE.Enabled = enableSource && serial != 0;
            this.grvSourceRows_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// Redraws only the focused row after its values change; any exception is ignored.
        /// </summary>
        private void RefreshResultRow()
        {
            try
            {
                int rowHandle = this.grvImportRows.FocusedRowHandle;
                if (rowHandle >= 0)
                    this.grvImportRows.RefreshRow(rowHandle);
            }
            catch { }
        }

        /// <summary>
        /// Both maps are created on first use, so callers never get null.
        /// </summary>
        private Dictionary<long, GoodsImportRow> SelectedByExportRows()
        {
            if (_SelectedByExportRows == null)
                _SelectedByExportRows = new Dictionary<long, GoodsImportRow>();
            return _SelectedByExportRows;
        }
        private Dictionary<long, GoodsImportRow> SelectedByImportRows()
        {
            if (_SelectedByImportRows == null)
                _SelectedByImportRows = new Dictionary<long, GoodsImportRow>();
            return _SelectedByImportRows;
        }

        #region <Event Handelers>
        private void btnLoadAndShowSourceIE_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnLoadAndShowSourceIE, LoadAndSetSource);
            // Re-evaluated after loading so the button disables for the serial just loaded.
            this.SetBtnShowSource();
        }

        private void btnSelectFromSource_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnSelectFromSource, SelectFromSource);
        }
        /// <summary>
        /// Rejects dates after 01:00 of the active-year date; e.g. any date on the next day fails,
        /// and Cancel keeps focus in the editor.
        /// </summary>
        private void i_Date_Validating(object sender, CancelEventArgs e)
        {
            DateTime newDate = this.i_Date.ValidatedDate;
            DateTime today = BELDEVAN.DSRealDateOnActiveYear.Date; ;
            if (newDate > today.AddHours(1))
                e.Cancel = true;
        }
        /// <summary>
        /// Also called with null arguments; with no focused row the panel is disabled and cleared.
        /// </summary>
        private void grvImportRows_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RATES.BL.STK.GoodsImportRow row = SelectedResultRow();
            this.uC_GoodsQuanByMeasure1.Item = row == null ? null : row.Good();
            this.uC_GoodsQuanByMeasure1.Value = row == null ? 0 : row.Quantity;

            this.txtRowDescript.Text = row == null ? "" : row.RowDescription;

            this.pnlIportRow.Enabled = row != null;
        }
        private void chkPreviewLine_CheckedChanged(object sender, EventArgs e)
        {
            this.grvImportRows.OptionsView.ShowPreview = this.chkPreviewLine.Checked;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnSave, Save);
        }

        private void btnDelRow_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnSave, RemoveRow);
        }
        private void uC_GoodsQuanByMeasure1_ValueChanged(double newValue)
        {
            RATES.BL.STK.GoodsImportRow row = SelectedResultRow();
            if (row == null)
                return;
            // Writes the quantity, then reads it back into the editor so it shows whatever value
            // the row kept.
            row.Quantity = this.uC_GoodsQuanByMeasure1.Value;
            RefreshResultRow();
            this.uC_GoodsQuanByMeasure1.Value = row.Quantity;
        }
        private void txtRowDescript_TextChanged(object sender, EventArgs e)
        {
            RATES.BL.STK.GoodsImportRow row = SelectedResultRow();
            if (row == null)
                return;
            // Every text change is written straight to the focused row.
            row.RowDescription = this.txtRowDescript.Text;
            RefreshResultRow();
        }
        private void grvSourceRows_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RATES.BL.STK.RPT.ImportOrExportRow row = SelectedSourecRow();
            // Tag is only updated while the button is enabled, so a disabled button can carry an
            // older Tag.
            if (row == null || row.Code == null || row.Code.Length < 3)
            {
                this.btnSelectFromSource.Enabled = false;
                return;
            }
            this.btnSelectFromSource.Enabled = true;

            this.btnSelectFromSource.Tag = row.Code[0];
        }
        #region <SetBtnShowSource>
        private void rgIEType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetBtnShowSource();
        }
        private void R_txtSerial_TextChanged(object sender, EventArgs e)
        {
            SetBtnShowSource();
        }
        #endregion
        private void grvSourceRows_DoubleClick(object sender, EventArgs e)
        {
            // Double-click follows the same path as the select button.
            this.btnSelectFromSource_Click(null, null);
        }
        private void chkUseId_CheckedChanged(object sender, EventArgs e)
        {
            // Only the caption changes; LoadAndSetSource reads the checkbox itself.
            this.layoutControlItem2.Text = chkUseId.Checked ? ":شناسه" : ":سريال";
        }

        #endregion
    }
}
