/*
 * Shows a modal list of purchase orders for one stock and returns the row the user picks. A static
 * getList builds the form with a stock, shows it as a dialog and returns the focused order only
 * when the dialog ends with OK. Load restores the grid layout and fills the grid through LoadData;
 * closing saves the layout back to an .ini file unless the reset action has turned saving off. The
 * selected field is kept current by the focus-change handler and is shared by the return value and
 * the print action.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TORRITRA.BL.STM;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.DATA.Types;
using TORRITRA.BL.Interfaces.STM;
using TORRITRA.UI.STM.Design;
using RATES.BL.Helper;
using static TELVEVIO.UI.Controls.BaseControl;

namespace TORRITRA.UI.STM.Forms
{
    public partial class frmOrderList : BaseForm
    {
        /// <summary>
        /// Rows bound to the grid; replaced on each LoadData call.
        /// </summary>
        private List<PurchaseOrder> dataList;
        private Stock stock;
        /// <summary>
        /// Order ids to hide from the list; null means no filtering.
        /// </summary>
        private List<int> filterOrderIds;
        private PurchaseOrder selected = null;
        bool FRTProDataCleared;
        
        private frmOrderList()
        {
            InitializeComponent();
        }

        private frmOrderList(Stock stock)
            : this()
        {
            this.stock = stock;
        }

        /// <summary>
        /// Returns null when the dialog is closed any way other than with DialogResult.OK.
        /// </summary>
        public static PurchaseOrder getList(Stock stock, List<int> filterOrderIds)
        {
            frmOrderList frmOrderList = new frmOrderList(stock);
            frmOrderList.filterOrderIds = filterOrderIds;
            if (frmOrderList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return frmOrderList.selected;
            return null;
        }
        
        /// <summary>
        /// Asks the user for a stock first and returns null at once if none is picked; this
        /// overload passes no id filter.
        /// </summary>
        public static PurchaseOrder getList()
        {
            RATES.BL.STK.Stock picked = RATES.UI.STK.Forms.frm_STK_StockSelector.SelectByForm(null);
            if (picked == null) return null;
            Stock _stock = Stock.ConvertFrom(picked);
            frmOrderList frmOrderList = new frmOrderList(_stock);
            if (frmOrderList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return frmOrderList.selected;
            return null;
        }

        private void frmOrderList_Load(object sender, EventArgs e)
        {
            // The RUNTIME check keeps the body from running unless that flag is set.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME) return;
            this.Text = this.Text + " - " + stock.Title;
            // The default range runs from 45 days before now up to now.
            txtStartDate.ValidatedDate = DateTime.Now.AddDays(-45);
            txtEndDate.ValidatedDate = DateTime.Now;
            // The saved layout is applied before the data is bound.
            FRTPRO_LOAD();
            LoadData();
        }

        private void frmPurchaseList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME) return;
            SaveFormSettings();
        }

        private string GrvPropertiesFileFullName()
        {
            // With the fixed version string the file name ends in frmOrderList_grvList_3172.ini,
            // so changing FRTPROFilesVer makes older layout files be ignored.
            return TELVEVIO.UI.Utils.FRTPro.Path +
                this.Name + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }

        private void SaveFormSettings()
        {
            if (_mustSaveFRTPro)
                TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, this.grvList, GrvPropertiesFileFullName());
        }

        private void DeleteFormSettings()
        {
            try
            {
                // Cleared first so that closing the form does not write the layout file that is
                // deleted next.
                _mustSaveFRTPro = false;
                if (System.IO.File.Exists(GrvPropertiesFileFullName()))
                    System.IO.File.Delete(GrvPropertiesFileFullName());
                TELVEVIO.UI.Utils.FRTPro.CleareFiles(Name);
                FRTProDataCleared = true;
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception err) { CallSendError(err); }
        }

        bool _mustSaveFRTPro = true;
        private string FRTPROFilesVer()
        {
            return "3172";
        }

        private void FRTPRO_LOAD()
        {
            TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, GrvPropertiesFileFullName());
        }

        private void iPrintTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintDevIprintableControl(grdList, true, true);
        }

        private void iResetForm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteFormSettings();
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExcelOuput<PurchaseOrder>(grvList, true, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadData()
        {
            try
            {
                StartWaitForm();
                dataList = PurchaseOrder.Load(BELDEVAN.Client.LogedUserT3Id,
                   txtStartDate.ValidatedDate, txtEndDate.ValidatedDate, BELDEVAN.Client.IDofLogedUser, stock.Id);
                // The count is checked before the id filter, so the message appears only when the
                // query itself returned no rows.
                if (dataList.Count == 0)
                    CallSendMessage("در بازه‌ي زماني انتخاب شده رسيد خريد قابل نمايش براي اين انبار يافت نشد ");
                if (filterOrderIds != null)
                {
                    foreach (int id in filterOrderIds)
                    {
                        // When no row has the id, Find returns null and Remove(null) just returns
                        // false, so missing ids are skipped.
                        dataList.Remove(
                            dataList.Find(delegate(PurchaseOrder rw) { return rw.Id == id; }));
                    }
                }
                this.grdList.DataSource = dataList;
                this.grdList.RefreshDataSource();
                Application.DoEvents();
                StopWaitForm();
            }
            catch (Exception err)
            {
                // The wait form is also stopped on failure so it does not stay open.
                StopWaitForm();
                CallSendError(err);
            }
        }

        private void grvList_DoubleClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, and getList then returns the current
            // selected value.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void iOk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps selected in step with the focused grid row, for both the returned value and
            // Print.
            selected = Utils.GetSelectedItem<PurchaseOrder>(grvList);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnLoad, LoadData);
        }

        private void iPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnControlClick(iPrint, Print);
        }

        private void Print()
        {
            // Does nothing when no row has been focused.
            if (selected == null) return;
            RPT_Printable.ShowReport(RATES.BL.Helper.BELDEVAN.Client.MainForm as BaseForm, selected);
        }
    }
}
