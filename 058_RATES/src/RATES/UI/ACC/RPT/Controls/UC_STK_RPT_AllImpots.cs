/*
 * Builds a report grid of RPT_AllImpots rows for a chosen year and center, and acts on the
 * selected row. On load, the control fills the year list and sets up the center selector. The
 * report button runs LoadData, which clears _ListData and calls RPT_AllImpots.LoadReport with
 * UpdateResulInList as a callback; each batch is appended and the grid is rebound. After loading,
 * and whenever focus moves, grv_FocusedRowChanged enables printing and document opening from the
 * focused row's Id and DocId. Grid layout can be saved to, loaded from and deleted from a
 * versioned .ini file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraGrid;

using RATES.BL.STK.RPT;

using TELVEVIO.UI.Forms;
using RATES.BL.Helper;
using RATES.UI.STK.Forms;

namespace RATES.UI.ACC.RPT.Controls
{

    public partial class UC_STK_RPT_AllImpots : TELVEVIO.UI.Controls.BaseControl
    {

        public UC_STK_RPT_AllImpots()
        {
            InitializeComponent();
        }

        #region Vars

        /// <summary>
        /// Holds every batch of the current report; LoadData resets it to null and the callback
        /// recreates it on the first batch.
        /// </summary>
        private List<RPT_AllImpots> _ListData;
        /// <summary>
        /// Returned to LoadReport by UpdateResulInList after each batch that is handled without
        /// error.
        /// </summary>
        private bool cancelLoad;
        #endregion

        #region Methode

        /// <summary>
        /// Appends the batch, rebinds and refreshes the grid, then selects the last row so the view
        /// follows the load; returns true if any step throws.
        /// </summary>
        bool UpdateResulInList(List<RPT_AllImpots> result, int lastLoadedRowNumber,
            int packCount, long packGroupId)
        {
            try
            {
                // Pumps pending window messages so the grid and wait form repaint between batches.
                Application.DoEvents();
                if (_ListData == null)
                    _ListData = new List<RPT_AllImpots>();

                if (result != null && result.Count > 0)
                    _ListData.AddRange(result);

                grdDocMain.DataSource = _ListData;
                grv.RefreshData();
                try
                {
                    // On an empty list the index is -1 and this throws; the empty catch ignores
                    // that and any other selection failure.
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<RPT_AllImpots>(_ListData, _ListData[_ListData.Count - 1], grv);
                }
                catch
                {
                }

            }
            catch (Exception ex)
            {
                // Errors are reported here and answered with true instead of cancelLoad.
                CallSendError(ex);
                Application.DoEvents();
                return true;
            }
            Application.DoEvents();
            return cancelLoad;
        }

        private void LoadData()
        {
            int SelectedYear;
            // Load puts boxed ints in the combo, so a picked item arrives here; otherwise -1 sends
            // the check to parse the typed text.
            int? selectedItemYear = cmbYears.SelectedItem as int?;
            SelectedYear = selectedItemYear.HasValue ? selectedItemYear.Value : -1;
            // Accepts years from 1388 to the current client year. For example, typed "1395" with
            // no item selected parses and passes, while "abc" fails TryParse and shows the
            // message.
            if ((SelectedYear == -1 && !int.TryParse(cmbYears.Text, out SelectedYear)) ||
                SelectedYear < 1388 || SelectedYear > BELDEVAN.Client.CurrenClientYear4Char)
            {
                CallSendMessage("لطفا سال مالي معتبر انتخاب بفرماييد.");
                cmbYears.SelectAll();
                cmbYears.Select();
                cmbYears.Focus();
                return;
            }

            // A setad user with no selection gets their own code with "%" appended; a non-setad
            // user always gets their own center code.
            string selectedT3Code = BELDEVAN.Client.LogedUserT3IsSetad
                ? (t3Selector.SelectedItem == null ? BELDEVAN.Client.LogedUserT3.Code + "%" : t3Selector.SelectedItem.Code)
                : BELDEVAN.Client.LogedUserT3.Code;

            // Both buttons stay off until the focus handler below re-enables them for the selected
            // row.
            btnOpenDoc.Enabled = false;
            btnImport.Enabled = false;
            try
            {
                StartWaitForm();
                // Without this reset, the callback would append the new report to the previous
                // one.
                _ListData = null;
                RPT_AllImpots.LoadReport(BELDEVAN.Client.IDofLogedUser,
                          SelectedYear, selectedT3Code, -1,
                           UpdateResulInList);
                Application.DoEvents();
                // Rebinds after the load; _ListData is still null if no batch ever arrived.
                grdDocMain.DataSource = _ListData;
                Application.DoEvents();
                grdDocMain.RefreshDataSource();
                grv.RefreshData();
                // Limits best-fit measuring to the first 100 rows.
                grv.BestFitMaxRowCount = 100;
                Application.DoEvents();
                grv.BestFitColumns();
                Application.DoEvents();
                // The handler ignores its arguments and reads the grid's current selection, so
                // null arguments are enough.
                grv_FocusedRowChanged(null, null);
                Application.DoEvents();
                StopWaitForm();
                grv_FocusedRowChanged(null, null);
            }
            catch
            {
                // Closes the wait form before rethrowing, so an error does not leave it open.
                StopWaitForm();
                throw;
            }
        }
        #endregion

        private void UC_STK_RPT_AllImpots_Load(object sender, EventArgs e)
        {
            // Skips data access when the control is not running inside the application, for
            // example in the designer.
            if (!BELDEVAN.RUNTIME) return;

            try
            {
                cmbYears.Properties.Items.Clear();
                // Lists years newest first with the same bounds LoadData checks; a current year of
                // 1400 gives 13 items, 1400 down to 1388.
                for (int i = BELDEVAN.Client.CurrenClientYear4Char; i >= 1388; i--)
                    cmbYears.Properties.Items.Add(i);

                cmbYears.SelectedItem = BELDEVAN.Client.CurrenClientYear4Char;
                cmbYears.Text = BELDEVAN.Client.CurrenClientYear4Char.ToString();
            }
            catch
            {
            }
            try
            {
                t3Selector.SelectedId = BELDEVAN.Client.LogedUserT3Id;
            }
            catch
            {
            }
            // The selector is enabled only for setad users who also pass access check 803; if that
            // check throws, the selector is disabled.
            t3Selector.Enabled = BELDEVAN.Client.LogedUserT3IsSetad;
            try
            {
                if (t3Selector.Enabled)
                    if (!(BELDEVAN.Client.LogedUser.Access().CheckHasAccessOnPma(803)))
                        t3Selector.Enabled = false;
            }
            catch
            {
                t3Selector.Enabled = false;
            }
            FRTPRO_LOAD();
        }

        #region btnSaveFormSettings

        private void btnSaveFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSaveFormSettings, SaveFormSettings);
            CallObjectSaved();
        }
        private void btnDeleteFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDeleteFormSettings, DeleteFormSettings);
        }
        private void SaveFormSettings()
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grv, this.FormPropertiesFileFullName_Grv());
        }
        private void DeleteFormSettings()
        {
            try
            {
                if (System.IO.File.Exists(this.FormPropertiesFileFullName_Grv()))
                    System.IO.File.Delete(this.FormPropertiesFileFullName_Grv());
                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);
                FRTProDataCleared = true;
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }
        bool FRTProDataCleared = false;
        string FormPropertiesFileFullName_Grv()
        {
            // Builds the path as FRTPro.Path + control name + "_grv_4035.ini"; changing
            // FRTPROFilesVer makes previously saved layouts no longer load.
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + grv.Name + "_" + FRTPROFilesVer() + ".ini";
        }
        private string FRTPROFilesVer()
        {
            return "4035";
        }
        private void FRTPRO_LOAD()
        {
            // If loading fails, the grid keeps its designer layout.
            try { TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grv, this.FormPropertiesFileFullName_Grv()); }
            catch { }
        }
        #endregion

        private void chkAutoWithGrv_CheckedChanged(object sender, EventArgs e)
        {
            grv.OptionsView.ColumnAutoWidth = this.chkAutoWithGrv.Checked;
            // Re-fits the columns after switching between auto width and fixed width.
            grv.BestFitColumns();
        }
        private void btnReportInfo_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnReportInfo, LoadData);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Excel

        private void btnCreateExcel_Click(object sender, EventArgs e)
        {
            ExcelOuput<RPT_AllImpots>(grv, btnCreateExcel, true);
        }

        #endregion
        private void DoPrintImport()
        {
            var selectedRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RPT_AllImpots>(grv);
            // Does nothing when no row is selected or the Id is below 1.
            if (selectedRow == null || selectedRow.Id < 1) return;

            // Printing is allowed only for rows whose T3Code, as a string, equals the logged-in
            // user's center code; otherwise an error is raised with the row's Id and center.
            if (selectedRow.T3Code.ToString() != BELDEVAN.Client.LogedUserT3.Code)
                throw new Exception(string.Format("رسيد با شناسه {0} مربوط به مرکز {1} بوده و در مرکز شما قابليت چاپ ندارد",
                    selectedRow.Id, selectedRow.T3Code));

            // Without frm_STK_I_E_List.VahedT3 set, the user also needs the print permission flag.
            if (frm_STK_I_E_List.VahedT3 == null && !BELDEVAN.Client.LogedUser.Access().GET_STK_STKREP_PRINTIMPEXPWOUTFEE)
                throw new Exception("FSTKIEL0234:" + Environment.NewLine + "شما مجوز چاپ رسيدها و حواله\u200C\u200C\u200Cها را نداريد");

            var importId = selectedRow.Id.ToString();
            RATES.UI.RPT.STK.Design.RPT_Import.ShowReport(BELDEVAN.Client.MainForm as BaseForm, importId, true);
        }

        private void DoOpenDoc()
        {
            var selectedRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RPT_AllImpots>(grv);
            if (selectedRow == null || selectedRow.DocId < 1) return;

            if (selectedRow.T3Code.ToString() != BELDEVAN.Client.LogedUserT3.Code)
                throw new Exception(string.Format("رسيد با شناسه {0} مربوط به مرکز {1} بوده و در مرکز شما امکان نمايش سند برای اين رسيد وجود ندارد",
                    selectedRow.Id, selectedRow.T3Code));

            // A non-empty result string means the document could not be shown, and it is raised as
            // an error.
            var sRes = RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(selectedRow.DocId, true);
            if (!string.IsNullOrEmpty(sRes))
                throw new Exception(sRes);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnImport, DoPrintImport);
        }

        private void btnOpenDoc_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnOpenDoc, DoOpenDoc);
        }

        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                var selectedData = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RPT_AllImpots>(grv);
                // The open-document button needs a positive DocId and the print button a positive
                // Id; if reading the selection throws, both buttons keep their previous state.
                btnOpenDoc.Enabled = selectedData != null && selectedData.DocId > 0;
                btnImport.Enabled = selectedData != null && selectedData.Id > 0;
            }
            catch { }
        }

    }
}
