/*
 * Shows an average asset-consumption report in a grid. The user either ticks "all stocks" or picks
 * one stock, and loading then fetches report rows for the logged-in user, the chosen stock and the
 * current date, and binds them to the grid. The grid layout is read from a settings file when the
 * control is built, and buttons save or delete that file. The file name joins the control name,
 * the view name and a fixed version string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RATES.BL;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.STK;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI2;
using TELVEVIO.UI;
using static TELVEVIO.UI.Utils;


namespace TORRITRA.UI.STM.Controls
{
    public partial class UC_STM_AssetConsumingReport : TELVEVIO.UI.Controls.BaseControl
    {
        #region Constructor
        public UC_STM_AssetConsumingReport()
        {
            // In the designer the constructor returns at once, so no child controls are created
            // and no settings are read.
            if (!BELDEVAN.RUNTIME) //  در محیط دیزاین غیر فعال شود
                return;

            InitializeComponent();
            // This has to follow InitializeComponent, because the saved layout is applied to
            // grvList, which only exists after that call.
            FRTPRO_LOAD();
            stockSelector1.StockNameEnable = false;

        }



        #endregion

        #region Property

        List<AssetConsumingReport> data;

        #endregion

        #region Event Handlers

        private void btnExcelOutput_Click(object sender, EventArgs e)
        {
            ExcelOuput<AssetConsumingReport>(grvList, btnExcelOutput, true);
        }

        private void btnPrintGrd_Click(object sender, EventArgs e)
        {
            PrintDevIprintableControl(grdList, true, false);
        }

        #endregion

        #region Methods


        #region FormFromSettings

        private void SaveFormSettings()
        {
            FRTPro.SaveData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());

        }

        private void DeleteFormSettings()
        {
            try
            {

                // The grid layout file is deleted first, and CleareFiles is then called with the
                // control name; saved settings stop showing only when the window is reopened.
                if (File.Exists(FormPropertiesFileFullName_Grv()))
                    File.Delete(FormPropertiesFileFullName_Grv());
                FRTPro.CleareFiles(this.Name);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception e)
            {
                CallSendError(e);
            }

        }

        private string FormPropertiesFileFullName_Grv()
        {
            return FRTPro.Path + this.Name + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }


        /// <summary>
        /// افزایش مبنا برای فایل تنظیمات فرمت
        /// </summary>
        private string FRTPROFilesVer()
        {
            // Changing this string changes the settings file name, so layouts saved under the old
            // value are no longer loaded.
            return "3172"; //// افزایش مبنا برای بازسازی فایل تنظیمات فرمت
        }

        private void FRTPRO_LOAD()
        {
            FRTPro.LoadData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());

        }

        #endregion
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void chkAllStocks_CheckedChanged(object sender, EventArgs e)
        {
            stockSelector1.StockNameEnable = !chkAllStocks.Checked;
            // Resetting to -1 drops any earlier pick, so after the box is unticked LoadData
            // refuses to run until a stock is chosen again.
            stockSelector1.SelectedId = -1;
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnLoadData, LoadData);
        }

        private void LoadData()
        {
          
            // With all stocks ticked, SelectedId can stay -1, and that value is passed unchanged
            // to Load.
            if (!chkAllStocks.Checked && stockSelector1.SelectedId < 0)
            {
                this.CallSendError("انبار انتخاب نشده است");
                return;
            }
            StartWaitForm();
            data = AssetConsumingReport.Load(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, stockSelector1.SelectedId, HSDate.Now);
            grdList.DataSource = data;
            grdList.RefreshDataSource();
            // Pending window messages are handled here, so the rebound grid is processed before
            // the wait form closes.
            System.Windows.Forms.Application.DoEvents();
            StopWaitForm();
        }

        private void btnDeleteFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDeleteFormSettings, DeleteFormSettings);
        }

        private void btnSaveFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSaveFormSettings, SaveFormSettings);
        }

    }
}
