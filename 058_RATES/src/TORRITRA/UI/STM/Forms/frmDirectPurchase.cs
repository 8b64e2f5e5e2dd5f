/*
 * Shows the caller's PurchaseRequestDetail list in a grid as a modal dialog, with every row first
 * flagged DirectPurchase, and reports whether the dialog closed with OK. The grid layout is loaded
 * from a per-form .ini file on Load and saved again on FormClosing, unless the user deleted the
 * saved settings during this session. Other buttons export the grid to Excel or print it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TORRITRA.BL.STM;

namespace TORRITRA.UI.STM.Forms
{
    using RATES.BL;
    using RATES.UI;
    using static TELVEVIO.UI.Utils;
using System.IO;

    public partial class frmDirectPurchase : TELVEVIO.UI.Forms.BaseForm
    {

        /// <summary>
        /// Cleared by DeleteFormSettings so that FormClosing does not write back the layout file
        /// just deleted.
        /// </summary>
        bool _mustSaveFRTPro = true;


        /// <summary>
        /// The caller's list itself, not a copy, is set here before ShowDialog so that Load can
        /// bind it to the grid.
        /// </summary>
        List<PurchaseRequestDetail> dataList;

        private frmDirectPurchase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only for DialogResult.OK, which btnOrder carries; the close button or
        /// closing the window gives false.
        /// </summary>
        public static bool getDirectPurchaseList(List<PurchaseRequestDetail> dataList)
        {
            frmDirectPurchase frm = new frmDirectPurchase();
            frm.dataList = dataList;

            // Every row starts checked in the grid, and this changes the caller's rows before the
            // dialog opens.
            dataList.ForEach(rw =>
            {
                rw.DirectPurchase = true;
            });

            if (frm.ShowDialog() == DialogResult.OK)
                return true;
            return false;
        }


        private void btnConfigRemove_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnConfigRemove, new TELVEVIO.UI.Controls.BaseControl.ButtonItemclickHandeler(DeleteFormSettings));
        }

        #region ForTPro


        private void SaveFormSettings()
        {
            if (_mustSaveFRTPro)
            {
                FRTPro.SaveData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
            }

        }

        private void DeleteFormSettings()
        {
            try
            {
                _mustSaveFRTPro = false;
                if (File.Exists(FormPropertiesFileFullName_Grv()))
                {
                    File.Delete(FormPropertiesFileFullName_Grv());
                }
                FRTPro.CleareFiles(this.Name);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        private string FormPropertiesFileFullName_Grv()
        {
            // For example, FRTPro.Path + "frmDirectPurchase_grvList_3164.ini"; changing the
            // version string means layouts saved under the old name are no longer loaded.
            return FRTPro.Path + this.Name + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }
        private string FRTPROFilesVer()
        {
            return "3164";
        }

        private void FRTPRO_LOAD()
        {
            FRTPro.LoadData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
        }
        #endregion


        private void frmDirectPurchase_Load(object sender, EventArgs e)
        {
            // Unless RUNTIME is set, neither the layout nor the data is loaded.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
                return;

            FRTPRO_LOAD();

            // Binding happens after the saved layout is applied to grvList.
            grdList.DataSource = dataList;
            grdList.RefreshDataSource();
            Application.DoEvents();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
         
        }

        private void grvList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExcelOuput<PurchaseRequestDetail>(grvList, btnExcel, true, null);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDevIprintableControl(grdList, true, false);
        }

        private void frmDirectPurchase_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveFormSettings();
        }
    }
}
