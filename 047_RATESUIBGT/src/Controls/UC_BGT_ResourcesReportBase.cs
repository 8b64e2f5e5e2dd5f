/*
 * Shows purchase request detail rows from dataList in a grid, lets the user drop rows, and turns
 * the rows left in FilterRequestRows into one or two purchase orders. Grid layout is kept in an
 * ini file: load restores it at runtime, the save and delete buttons write or remove the same
 * file, and its path comes from the control name, grid name and a fixed version string. Deleting a
 * row removes it from both lists, so Order only sees items still kept. Several methods read
 * request without a null check, so it has to be assigned before the grid gains focus or an order
 * is placed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using TORRITRA.BL.STM;
using TELVEVIO.DATA;

namespace RATES.UI.BGT.Controls
{
    public partial class UC_BGT_ResourcesReportBase : BaseControl
    {

        public UC_BGT_ResourcesReportBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the logged-in user id matches either the stock manager id or the supplier user
        /// id of request.
        /// </summary>
        bool UserIsStockMnagerOrSupplier()
        {
            return request.StockManagerId == RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser || request.SupplierUserId == RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser;
        }

        /// <summary>
        /// Binds the grid to dataList again and refreshes it, then refocuses selectedDetail so the
        /// selection survives a removal; DoEvents lets the grid repaint before the caller
        /// continues.
        /// </summary>
        private void refreshGrid()
        {
            grdList.DataSource = dataList;
            grdList.RefreshDataSource();
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<TORRITRA.BL.STM.PurchaseRequestDetail>(dataList, selectedDetail, grvList);
            Application.DoEvents();
        }

        #region Printing
        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExcelOuput<TORRITRA.BL.STM.PurchaseRequestDetail>(grvList, iExcel, true);
        }

        private void iPrintTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintDevIprintableControl(grdList, true, false);
        }
        #endregion

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnConfigRemove_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnConfigRemove, DeleteFormSettings);
        }

        private void btnConfigSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnConfigSave, SaveFormSettings);
        }

        private void SaveFormSettings()
        {
            // Writes the current grid layout to the same path FRTPRO_LOAD reads, so the next load
            // restores it.
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
        }

        private void DeleteFormSettings()
        {
            try
            {
                // Removes the grid layout file, then clears the other stored files keyed by
                // this.Name; nothing resets grvList in memory, so the message asks the user to
                // reopen the window.
                if (System.IO.File.Exists(FormPropertiesFileFullName_Grv()))
                    System.IO.File.Delete(FormPropertiesFileFullName_Grv());

                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);

                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        string FormPropertiesFileFullName_Grv()
        {
            // With Name set as in the designer this yields FRTPro.Path +
            // "UC_BGT_ResourcesReportBase_grvList_3161.ini"; changing the version string makes
            // earlier files stop matching, so their layout is no longer loaded.
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }

        string FRTPROFilesVer()
        {
            return "3161";
        }

        private void FRTPRO_LOAD()
        {
            TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // selectedDetail is kept so refreshGrid can restore focus; the stock box is filled
            // from request, not from the focused row.
            selectedDetail = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<TORRITRA.BL.STM.PurchaseRequestDetail>(grvList);
           
            txtStock.Text = request.StockName; 
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void Add()
        {
            refreshGrid();
        }

        private void grvList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The row is taken from the focused item rather than from e, and the handler does
            // nothing when there is none.
            TORRITRA.BL.STM.PurchaseRequestDetail detail = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<TORRITRA.BL.STM.PurchaseRequestDetail>(grvList);

            if (detail == null) return;

            // Only the delete column acts, after a confirmation. The row leaves dataList, which is
            // then renumbered, while every FilterRequestRows entry with the same ArticleId is
            // removed, not just this object.
            if (e.Column == colDelete)
            {
                if (CallQuesstion3Type("بعد از حذف امكان بازگشت اطلاعات وجود ندارد، آيا اطمينان داريد؟") != DialogResult.Yes) return;

                dataList.Remove(detail);

                PurchaseRequestDetail.ResetRowNUm(dataList);

                FilterRequestRows.RemoveAll(rw => rw.ArticleId == detail.ArticleId);

                refreshGrid();
            }
        }

        private void simpleButton_2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UC_BGT_ResourcesReportBase_Load(object sender, EventArgs e)
        {
            // Outside runtime, such as in the designer, no layout file is read.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME) return;

            FRTPRO_LOAD();
        }

        #region Order

        private void btnOrder_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnOrder, Order);
        }

        private void iOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bar item runs the same Order path as the button, passing btnOrder as the
            // control.
            DoOnControlClick(btnOrder, Order);
        }

        void Order()
        {
            // With no rows to order, nothing is built or saved.
            if (FilterRequestRows == null || FilterRequestRows.Count == 0)
                return;

            List<PurchaseRequestDetail> directPurchaseRows = new List<PurchaseRequestDetail>();
            List<PurchaseRequestDetail> nonDirectPurchaseRows = new List<PurchaseRequestDetail>();

            // Rows with ArticleRequestDetailId above zero are candidates for direct purchase; all
            // others go straight to the non-direct list.
            foreach (PurchaseRequestDetail row in FilterRequestRows)
            {
                if (row.ArticleRequestDetailId > 0)
                    directPurchaseRows.Add(row);
                else
                    nonDirectPurchaseRows.Add(row);
            }

            PurchaseRequestDetail.ResetRowNUm(directPurchaseRows);
            if (directPurchaseRows.Count > 0)
            {
                // Candidates without the DirectPurchase flag move to the non-direct list. Example:
                // A (detail 5, direct), B (detail 7, not direct), C (detail 0) gives direct [A]
                // and non-direct [C, B].
                nonDirectPurchaseRows.AddRange(directPurchaseRows.Where(rw => !rw.DirectPurchase));
                directPurchaseRows = directPurchaseRows.Where(rw => rw.DirectPurchase).ToList();
            }

            PurchaseOrder directPurchaseOrder = null;
            PurchaseOrder nonDirectPurchaseOrder = null;

            // The direct order is built with code 0 and the non-direct one with code 1; an order
            // is only built when its list has rows.
            if (directPurchaseRows != null && directPurchaseRows.Count > 0)
                directPurchaseOrder = new PurchaseOrder((byte)0);

            if (nonDirectPurchaseRows.Count > 0)
                nonDirectPurchaseOrder = new PurchaseOrder((byte)1);

            if (directPurchaseOrder == null && nonDirectPurchaseOrder == null)
                return;

            String xnonDirectPurchaseOrderDesc = "";
            String xDirectPurchaseOrderDesc = "";

            if (directPurchaseOrder != null)
            {
                // The description lists distinct PurchaseRequestIds: one id uses the singular
                // text, several are comma-joined, for example 12,15.
                List<int> requestIds = directPurchaseRows.Select(rw => rw.PurchaseRequestId).Distinct().ToList();
                string requestIdsStr = "";

                string[] xRequestIdsStr = (from x in requestIds select x.ToString()).ToArray();
                requestIdsStr = string.Join(",", xRequestIdsStr);

                if (requestIds.Count == 1)
                    xDirectPurchaseOrderDesc += "سفارش خريد و تحويل مستقيم براي درخواست خريد با شناسه  " + requestIds[0];
                else
                    xDirectPurchaseOrderDesc += "سفارش خريد و تحويل مستقيم براي درخواست\u200Cهاي خريد با شناسه هاي " + requestIdsStr;
            }

            if (nonDirectPurchaseOrder != null)
            {
                List<int> requestIds = nonDirectPurchaseRows.Select(rw => rw.PurchaseRequestId).Distinct().ToList();
                string requestIdsStr = "";

                string[] xRequestIdsStr = (from x in requestIds select x.ToString()).ToArray();
                requestIdsStr = string.Join(",", xRequestIdsStr);

                if (requestIds.Count == 1)
                    xnonDirectPurchaseOrderDesc += "سفارش خريد براي درخواست خريد با شناسه " + requestIds[0];
                else
                    xnonDirectPurchaseOrderDesc += "سفارش خريد براي درخواست\u200Cهاي خريد با شناسه هاي " + requestIdsStr;
            }

            if (directPurchaseOrder != null)
                directPurchaseOrder.Description = xDirectPurchaseOrderDesc;

            if (nonDirectPurchaseOrder != null)
                nonDirectPurchaseOrder.Description = xnonDirectPurchaseOrderDesc;

            try
            {
                StartWaitForm();

                var directPurchaseDetailIds = "";
                var nonDirectPurchaseDetailIds = "";

                // Detail ids are comma-joined in list order, for example rows 4 and 9 give "4,9".
                // The non-direct order is saved first, and each Save result replaces the local
                // order so its Id can be shown.
                if (nonDirectPurchaseOrder != null)
                {
                    nonDirectPurchaseDetailIds = "";

                    foreach (var xRow in nonDirectPurchaseRows)
                        nonDirectPurchaseDetailIds += (nonDirectPurchaseDetailIds == "" ? "" : ",") + xRow.Id;

                    nonDirectPurchaseOrder = PurchaseOrder.Save(nonDirectPurchaseOrder, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, nonDirectPurchaseDetailIds);
                }

                if (directPurchaseOrder != null)
                {
                    directPurchaseDetailIds = "";

                    foreach (var xRow in directPurchaseRows)
                        directPurchaseDetailIds += (directPurchaseDetailIds == "" ? "" : ",") + xRow.Id;

                    directPurchaseOrder = PurchaseOrder.Save(directPurchaseOrder, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, directPurchaseDetailIds);
                }

                string msg = "";

                // The message names both order ids, or only the one that was created.
                if (nonDirectPurchaseOrder != null && directPurchaseOrder != null)
                    msg = string.Format("سفارش هاي خريد با شناسه هاي {0} و {1} ثبت شد", nonDirectPurchaseOrder.Id, directPurchaseOrder.Id);
                else if (nonDirectPurchaseOrder != null)
                    msg = string.Format("سفارش خريد با شناسه {0} ثبت شد", nonDirectPurchaseOrder.Id);
                else if (directPurchaseOrder != null)
                    msg = string.Format("سفارش خريد تحويل مستقيم با شناسه {0} ثبت شد", directPurchaseOrder.Id);

                CallSendMessage(msg);

                // Stock, receiver, creator name and rows are set on the returned objects after
                // Save, so they are not part of what Save received.
                if (nonDirectPurchaseOrder != null)
                {
                    nonDirectPurchaseOrder.StockId = request.StockId;
                    nonDirectPurchaseOrder.StockName = request.StockName;
                    nonDirectPurchaseOrder.RecieverId = request.RecieverId;
                    nonDirectPurchaseOrder.RecieverName = request.RecieverName;
                    nonDirectPurchaseOrder.CreateName = RATES.BL.Helper.BELDEVAN.Client.LogedUser.FullName();
                    nonDirectPurchaseOrder.Rows().Clear();
                    nonDirectPurchaseOrder.Rows().AddRange(nonDirectPurchaseRows);
                }

                if (directPurchaseOrder != null)
                {
                    directPurchaseOrder.StockId = request.StockId;
                    directPurchaseOrder.StockName = request.StockName;
                    directPurchaseOrder.RecieverId = request.RecieverId;
                    directPurchaseOrder.RecieverName = request.RecieverName;
                    directPurchaseOrder.CreateName = RATES.BL.Helper.BELDEVAN.Client.LogedUser.FullName();
                    directPurchaseOrder.Rows().Clear();
                    directPurchaseOrder.Rows().AddRange(directPurchaseRows);
                }

                // The control closes before the wait form stops. If the second Save throws, the
                // first order is already saved, the error is shown and the control stays open.
                this.Close();

                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }
        #endregion Order
    }
}
