/*
 * Shows a modal list of purchase requests within a date range and hands back the row the user
 * picks. getList builds the form, stores the stock id and optional exclusion list, then shows it
 * as a dialog. On load it restores the saved grid layout and calls LoadData, which fetches
 * requests for the logged-in user and stock, filters them and binds the grid. Focus changes keep
 * selected current, and a double click or the select command closes with OK so getList returns
 * that row. Closing writes the grid layout back unless the reset command has switched saving off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Forms;
using RATES.BL.Helper;
using System.IO;
using TELVEVIO.UI.Controls.XtraEditors;
using static TELVEVIO.UI.Utils;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.UI2;
using DevExpress.XtraBars;

namespace TORRITRA.UI.STM.Forms
{
  /// <summary>
  /// پنجره کارتابل سفارش خريد
  /// </summary>
  public partial class frmPurchaseList : BaseForm {
    /// <summary>
    /// Rows bound to the grid; replaced on every LoadData call, including reloads from btnLoad.
    /// </summary>
    private List<BL.STM.PurchaseRequest> dataList;
    /// <summary>
    /// Set only by grvList_FocusedRowChanged, so it is the row that last took focus and stays null
    /// until that event fires.
    /// </summary>
    private BL.STM.PurchaseRequest selected;

    private frmPurchaseList() {
      InitializeComponent();
      // Default range is the last 45 days: opened at time T, the fields hold T minus 45 days and
      // T, time of day included.
      this.txtStartDate.ValidatedDate = DateTime.Now.AddDays(-45);
      this.txtEndDate.ValidatedDate = DateTime.Now;
    }

    /// <summary>
    /// -1 is what the parameterless getList passes; the value goes unchanged to
    /// PurchaseRequest.Load.
    /// </summary>
    private int stockId = -1;
    private List<int> filterRequestIds = null;
    /// <summary>
    /// ShowDialog blocks until the form closes; any result other than OK, such as closing with
    /// btnClose or iClose, returns null.
    /// </summary>
    public static BL.STM.PurchaseRequest getList(int stockId, List<int> filterRequestIds) {
      frmPurchaseList frm = new frmPurchaseList();
      frm.filterRequestIds = filterRequestIds;
      frm.stockId = stockId;
      if (frm.ShowDialog() == DialogResult.OK)
        return frm.selected;
      else
        return null;
    }

    public static BL.STM.PurchaseRequest getList() {
      return getList(-1,null);
    }

    private void frmPurchaseList_Load(object sender, EventArgs e) {
      // The handlers return at once when BELDEVAN.RUNTIME is false, so no data load or layout file
      // access happens then.
      if (!BELDEVAN.RUNTIME)
        return;

      FRTPRO_LOAD();
      LoadData();
    }

    #region ذخیره و بازیابی تنظیمات فرم و رابط کاربری
    private bool FRTProDataCleared = false;
    /// <summary>
    /// DeleteFormSettings clears this so FormClosing does not write the current layout back over
    /// the files it just removed.
    /// </summary>
    private bool _mustSaveFRTPro = true;

    private void frmPurchaseList_FormClosing(object sender, FormClosingEventArgs e) {
      if (!BELDEVAN.RUNTIME)
        return;

      SaveFormSettings();
    }

    private string GrvPropertiesFileFullName() {
      // The name joins form name, grid name and the fixed string from FRTPROFilesVer; changing
      // that string means layouts saved under the old name are no longer loaded or deleted here.
      return FRTPro.Path + this.Name + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
    }

    private void SaveFormSettings() {
      if (_mustSaveFRTPro) {
        FRTPro.SaveData(FRTPro.FileType.GridView, grvList, GrvPropertiesFileFullName());
      }
    }

    private void DeleteFormSettings() {
      try {
        _mustSaveFRTPro = false;

        //اطلاعات فایل قابل ذخیره مربوط به گرید را پاک میکنیم
        if (File.Exists(GrvPropertiesFileFullName())) File.Delete(GrvPropertiesFileFullName());

        //همه فایل های مربوط به تنظیمات پنجره را پاک میکنیم
        FRTPro.CleareFiles(this.Name);

        //تنظیمات مربوط به پنجره به حالت پیشفرض برگشت داده شده است
        FRTProDataCleared = true;

        CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
      }
      catch (Exception ex) {
        CallSendError(ex);
      }
    }

    private string FRTPROFilesVer() {
      return "3161";
    }

    private void FRTPRO_LOAD() {
      FRTPro.LoadData(FRTPro.FileType.GridView, grvList, GrvPropertiesFileFullName());
    }
    #endregion

    #region Ribbon

    private void iPrint_ItemClick(object sender, ItemClickEventArgs e){
      this.PrintDevIprintableControl(grdList, true, true);
    }

    private void iResetForm_ItemClick(object sender, ItemClickEventArgs e) {
      DeleteFormSettings();
    }

    private void iClose_ItemClick(object sender, ItemClickEventArgs e) {
      this.Close();
    }

    private void iExcel_ItemClick(object sender, ItemClickEventArgs e) {
      this.ExcelOuput<BL.STM.PurchaseRequest>(grvList, true, null);
    }

    private void btnClose_Click(object sender, EventArgs e) {
      this.Close();
    }

    #endregion

    #region Load Data

    private void LoadData() {
      try {
        this.StartWaitForm();
        dataList = BL.STM.PurchaseRequest.Load(BELDEVAN.Client.LogedUserT3Id, this.txtStartDate.ValidatedDate, this.txtEndDate.ValidatedDate, BELDEVAN.Client.IDofLogedUser, stockId);

        // With a filter list, its ids are removed and so is every row whose TypeIndex is 1; with
        // null, the loaded list is shown whole. An id not in the list makes Find return null, and
        // Remove(null) leaves the list unchanged.
        if (filterRequestIds != null) {
          //سفارشهای آیتم دار را فیلتر می کنیم
          foreach (Int32 id in filterRequestIds) {
            dataList.Remove(dataList.Find(rw => rw.Id == id));
          }

          //سفارشهای بی آیتم را فیلتر می کنیم
          dataList.RemoveAll(rw => rw.TypeIndex == 1);
        }

        grdList.DataSource = this.dataList;
        grdList.RefreshDataSource();
        Application.DoEvents();
        this.StopWaitForm();
      }
      catch (Exception err) {
        // The wait form is stopped on the failure path as well, so a failed load does not leave it
        // open.
        this.StopWaitForm();
        CallSendError(err);
      }
    }

    #endregion


    private void grvList_DoubleClick(object sender, EventArgs e) {
      this.DialogResult = DialogResult.OK;
    }

    private void iOk_ItemClick(object sender, ItemClickEventArgs e) {
      this.DialogResult = DialogResult.OK;
    }

    private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
      this.selected = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<BL.STM.PurchaseRequest>(grvList);
    }

    private void btnLoad_Click(object sender, EventArgs e) {
      DoOnControlClick(btnLoad, new TELVEVIO.UI.Controls.BaseControl.ButtonItemclickHandeler(LoadData));
    }


  }
}
