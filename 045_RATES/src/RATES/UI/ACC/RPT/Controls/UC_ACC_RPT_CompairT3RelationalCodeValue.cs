/*
 * Shows a report grid whose rows come from ACC_RPT_CompairT3RelationalCodeValue.LoadReport for a
 * chosen year. On load, the year list is filled and any saved grid layout is restored. The report
 * button validates the year and passes the logged-in user, the user's T3Id, the two check boxes
 * and the year to LoadReport, then binds the result to the grid. Grid layout is saved to and
 * deleted from a per-control ini file, and the current view can be exported to Excel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using RATES.BL.CRDT;
using RATES.BL.AccUse;
using RATES.BL.Acc.RPT;
using static TELVEVIO.UI.Utils;
using DevExpress.XtraGrid.Columns;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_RPT_CompairT3RelationalCodeValue : TELVEVIO.UI.Controls.BaseControl
    {

        #region constractor
        /// <summary>
        /// Rows from the last successful LoadData and the grid's data source; null until the first
        /// report is loaded.
        /// </summary>
        private List<ACC_RPT_CompairT3RelationalCodeValue> _ListData;

        public UC_ACC_RPT_CompairT3RelationalCodeValue()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods

        private void LoadData()
        {
            // Items in the list are ints, so a picked year arrives here directly; typed text gives
            // -1 and falls back to parsing the text. Because && binds tighter than ||, the year is
            // rejected when it is unparsable, below 1388 or above the client's current year. For
            // example, typed "1399" is accepted if the current year is 1399 or later, and "abc" is
            // rejected.
            var ReqYear = cmbYears.SelectedItem as int? ?? -1;
            if (ReqYear == -1 && !int.TryParse(cmbYears.Text, out ReqYear)
                || ReqYear < 1388 || ReqYear > RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char)
            {
                CallSendMessage("لطفا سال مالي معتبر انتخاب بفرماييد.");
                cmbYears.SelectAll();
                cmbYears.Select();
                cmbYears.Focus();
                return;
            }

            try
            {
                // The catch stops the wait form and rethrows, so a failed load does not leave the
                // wait form open and the error still reaches the caller.
                StartWaitForm();
                _ListData = ACC_RPT_CompairT3RelationalCodeValue.LoadReport(
                    RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id
                    , chkWithPreDocs.Checked, chkDiviByT2Id.Checked, ReqYear
                    );


                grdDocMain.DataSource = _ListData;
                grdDocMain.RefreshDataSource();
                grv.RefreshData();
                // Column widths are refitted after every rebind so they match the new data.
                grv.BestFitColumns();
                StopWaitForm();
            }
            catch
            {
                StopWaitForm();
                throw;
            }
        }

        #endregion

        private void UC_ACC_RPT_CompairT3RelationalCodeValue_Load(object sender, EventArgs e)
        {
            // When RUNTIME is false, the handler returns before filling years or loading the saved
            // layout.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
            { return; }
            
            try
            {
                cmbYears.Properties.Items.Clear();
                // Years are added newest first, down to 1388, which is the same lower bound
                // LoadData enforces.
                for (int i = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char; i >= 1388; i--)
                {
                    cmbYears.Properties.Items.Add(i);
                }
                cmbYears.SelectedItem = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char;
                cmbYears.Text = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString();
            }
            catch
            {
            }
            // Runs even if filling the year list failed, because that catch is empty.
            FRTPRO_LOAD();
        }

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
            FRTPro.SaveData(FRTPro.FileType.GridView, grv,
                FormPropertiesFileFullName_Grv());
        }

        private void DeleteFormSettings()
        {
            try
            {
                // Removes this grid's layout file, then asks FRTPro to clear all files kept under
                // this control's name.
                if (System.IO.File.Exists(FormPropertiesFileFullName_Grv()))
                { System.IO.File.Delete(FormPropertiesFileFullName_Grv()); }

                FRTPro.CleareFiles(this.Name);
                FRTProDataCleared = true;
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }
        private bool FRTProDataCleared;
        private string FormPropertiesFileFullName_Grv()
        {
            // For example, FRTPro.Path + "UC_ACC_RPT_CompairT3RelationalCodeValue_grv_4035.ini".
            // Changing the version string makes layouts saved under the old name stop being found.
            return FRTPro.Path + this.Name + "_" + grv.Name + "_" + FRTPROFilesVer() + ".ini";
        }

        private string FRTPROFilesVer() { return "4035"; }

        private void FRTPRO_LOAD()
        {
            try
            {
                // A missing or unreadable layout file is ignored, leaving the designer layout in
                // place.
                FRTPro.LoadData(FRTPro.FileType.GridView, grv,
                FormPropertiesFileFullName_Grv());
            }
            catch { }
        }

        private void chkAutoWithGrv_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, columns are squeezed to the grid width; when unchecked, columns keep
            // their own widths, which are then best-fitted.
            grv.OptionsView.ColumnAutoWidth = chkAutoWithGrv.Checked;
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

        private void btnCreateExcel_Click(object sender, EventArgs e)
        {
            ExcelOuput<ACC_RPT_CompairT3RelationalCodeValue>(grv, btnCreateExcel, true);
        }
    }
}
