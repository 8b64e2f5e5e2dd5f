/*
 * Turns one or more purchase orders into purchase receipts for a stock. On load the given order's
 * rows feed two lists. dataList is bound to the grid and merges rows by ArticleId.
 * FilterRequestRows keeps each order row separately and is what Import saves. Add brings in
 * further orders through a picker and feeds both lists, and the delete column removes an article
 * from both. Import splits FilterRequestRows by their DirectPurchase flag into a direct-delivery
 * receipt and an ordinary receipt, asks for confirmation and descriptions, saves them, shows their
 * reports and closes; the grid layout is kept in an ini file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using TELVEVIO.UI.Controls;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.UI.Controls.XtraEditors;
using System.Linq;

namespace TORRITRA.UI.STM.Controls
{
    public partial class UC_STM_PurchaseImport : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The purchase order this control was opened for; its ProviderId and StockId are used for
        /// both receipts.
        /// </summary>
        TORRITRA.BL.STM.PurchaseOrder order;
        /// <summary>
        /// Rows shown in the grid; after Add, rows of the same ArticleId are merged into one with
        /// summed quantities.
        /// </summary>
        List<TORRITRA.BL.STM.PurchaseRequestDetail> dataList;
        /// <summary>
        /// Row focused last, kept so refreshGrid can reselect it after rebinding.
        /// </summary>
        TORRITRA.BL.STM.PurchaseRequestDetail selectedDetail;
        /// <summary>
        /// Every order row to be received, one entry per order line, unmerged; Import reads only
        /// this list, not dataList.
        /// </summary>
        List<TORRITRA.BL.STM.PurchaseRequestDetail> FilterRequestRows;

        /// <summary>
        /// The order must not be null, since Load and Import read its rows, stock and provider.
        /// </summary>
        public UC_STM_PurchaseImport(TORRITRA.BL.STM.PurchaseOrder order)
        {
            InitializeComponent();
            // Gives the delete column's button its glyph from image 2 of the base image list, as
            // the designer leaves it without one.
            this.repositoryItemButtonEdit4.Buttons[0].Image = this.imgListBase.Images[2];
            this.order = order;
        }

        /// <summary>
        /// Rebinds the grid to dataList and refreshes it so added, merged or removed rows appear.
        /// It then reselects selectedDetail, and Application.DoEvents lets pending messages such as
        /// the repaint run before the caller continues.
        /// </summary>
        void refreshGrid()
        {
            this.grdList.DataSource = dataList;
            this.grdList.RefreshDataSource();
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(dataList, selectedDetail, this.grvList);
            Application.DoEvents();
        }

        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.ExcelOuput<TORRITRA.BL.STM.PurchaseRequestDetail>(this.grvList, this.iExcel, true);
        }

        private void iPrintTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.PrintDevIprintableControl(this.grdList, true, false);
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnConfigRemove_Click(object sender, EventArgs e)
        {
            // DeleteFormSettings runs through the base class click helper for this button.
            this.DoOnButtonControlClick(this.btnConfigRemove, this.DeleteFormSettings);
        }

        private void btnConfigSave_Click(object sender, EventArgs e)
        {
            this.DoOnButtonControlClick(this.btnConfigSave, this.SaveFormSettings);
        }

        /// <summary>
        /// Writes the grid's current layout to the ini path from FormPropertiesFileFullName_Grv,
        /// which FRTPRO_LOAD reads back on the next load.
        /// </summary>
        private void SaveFormSettings()
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, (object)this.grvList, FormPropertiesFileFullName_Grv());
        }
        private void DeleteFormSettings()
        {
            try
            {
                // The existence check keeps File.Delete from being called when no layout has been
                // saved yet.
                if (System.IO.File.Exists(this.FormPropertiesFileFullName_Grv()))
                {
                    System.IO.File.Delete(this.FormPropertiesFileFullName_Grv());
                }
                // After the grid file, FRTPro clears its other stored files for this control's
                // name; the user is then asked to reopen the window, because the layout already
                // applied stays until then.
                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);

                this.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            { this.CallSendError(ex); }
        }
        /// <summary>
        /// Builds FRTPro.Path + control name + "_" + grid name + "_" + version + ".ini", so each
        /// grid of each control has its own file.
        /// </summary>
        private string FormPropertiesFileFullName_Grv()
        {
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + this.grvList.Name + "_" + this.FRTPROFilesVer() + ".ini";
        }

        /// <summary>
        /// The returned text is part of the settings file name, so changing it makes layouts saved
        /// under the old value no longer found.
        /// </summary>
        private string FRTPROFilesVer()
        {
            return "3161";
        }

        private void FRTPRO_LOAD()
        {
            TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, (object)this.grvList, FormPropertiesFileFullName_Grv());
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused row is stored for refreshGrid.
            selectedDetail = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<TORRITRA.BL.STM.PurchaseRequestDetail>(this.grvList);
            // Puts the stock selector back to the order's stock on each focus change; the
            // selector's panel is disabled in the designer, so the order's stock is the one Import
            // uses.
            stockSelector1.SelectedId = order.StockId;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.DoOnControlClick(this.btnAdd, Add);
        }

        void Add()
        {
            // The distinct order ids already in the import list go to the picker along with the
            // selected stock.
            List<int> ids = FilterRequestRows.Select(rw => rw.PurchaseOrderId).Distinct().ToList();
            var selectedOrder = Forms.frmOrderList.getList(stockSelector1.SelectedItem,ids);
            // A null result means the picker was left without choosing an order, and nothing
            // changes.
            if (selectedOrder == null)
                return;
            // New rows take the picked order's direct-purchase flag and start with the received
            // quantity equal to the ordered quantity, as Load does for the first order.
            foreach (var item in selectedOrder.RowsWithoutPreOrder())
            {
                item.DirectPurchase = selectedOrder.ISDirect;
                item.PurchaseRequestQuantity=item.Quantity;
            }
            // FilterRequestRows takes every new row unmerged, so Import still sees each order line
            // separately.
            this.FilterRequestRows.AddRange(selectedOrder.RowsWithoutPreOrder());
            foreach (var item in selectedOrder.RowsWithoutPreOrder())
            {
                // Merges by ArticleId for display: if the grid already has article 5 with Quantity
                // 10 and the new order brings 4 more, the grid row shows 14 and no new row is
                // added.
                if (dataList.Exists(rw => rw.ArticleId == item.ArticleId))
                {
                    dataList.Find(rw => rw.ArticleId == item.ArticleId).Quantity += item.Quantity;
                    dataList.Find(rw => rw.ArticleId == item.ArticleId).PurchaseRequestQuantity += item.PurchaseRequestQuantity;
                }
                else
                {
                    dataList.Add(item);
                }
            }
            // Row numbers are renumbered after the merge so the RowNum column stays in sequence.
            TORRITRA.BL.STM.PurchaseRequestDetail.ResetRowNUm(dataList);
            this.refreshGrid();
            return;
        }

        /// <summary>
        /// A click in the delete column asks for confirmation before removing the clicked row;
        /// clicks in any other column do nothing here.
        /// </summary>
        private void grvList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            TORRITRA.BL.STM.PurchaseRequestDetail detail = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<TORRITRA.BL.STM.PurchaseRequestDetail>(this.grvList);
            if (detail == null) 
                return;
            if (e.Column == this.colDelete)
            {
                if (this.CallQuesstion3Type("بعد از حذف، امكان بازگشت اطلاعات وجود ندارد، آيا اطمينان داريد؟") != DialogResult.Yes)
                    return;
                dataList.Remove(detail);
                TORRITRA.BL.STM.PurchaseRequestDetail.ResetRowNUm(dataList);
                // Every order row with the same ArticleId is removed from FilterRequestRows,
                // matching the single merged grid row, so none of that article is received.
                this.FilterRequestRows.RemoveAll(rw => rw.ArticleId == detail.ArticleId);
                this.refreshGrid();
            }

        }

        private void simpleButton_2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UC_STM_PurchaseImport_Load(object sender, EventArgs e)
        {
            // Outside runtime, for example in the designer, the load stops here before touching
            // the order or the client.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
                return;
            FRTPRO_LOAD();
            // The quantity to receive starts equal to the ordered quantity for each row and can
            // then be edited in the grid.
            foreach (var item in order.RowsWithoutPreOrder())
            {
                item.PurchaseRequestQuantity = item.Quantity;
            }
            // The selector loads stocks by stock manager (see its designer settings), so it gets
            // the logged user's id before the order's stock is selected.
            stockSelector1.StockManagerId = RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser;
            stockSelector1.SelectedId = order.StockId;

            dataList = order.RowsWithoutPreOrder();
            // A fresh list, so rows added later by Add go into this list rather than into the list
            // dataList refers to.
            FilterRequestRows = new List<TORRITRA.BL.STM.PurchaseRequestDetail>();
            this.FilterRequestRows.AddRange(order.RowsWithoutPreOrder());
            // Rows of the opening order take its direct-purchase flag; Import uses this flag to
            // choose the receipt kind.
            foreach (var item in FilterRequestRows)
            {
                item.DirectPurchase = order.ISDirect;
            }
            refreshGrid();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            DoOnControlClick(this.btnImport, Import);
        }

        private void Import()
        {
            // With no rows to receive, Import returns without a message.
            if (this.FilterRequestRows == null || this.FilterRequestRows.Count == 0)
                return;
            // SelectedId is -1 in the designer when no stock is chosen, so any negative value
            // stops the import.
            if (stockSelector1.SelectedId < 0)
                throw new Exception("انبار انتخاب نشده است");

            List<TORRITRA.BL.STM.PurchaseRequestDetail> DirectPurchase = new List<TORRITRA.BL.STM.PurchaseRequestDetail>();
            List<TORRITRA.BL.STM.PurchaseRequestDetail> InDirectPurchase = new List<TORRITRA.BL.STM.PurchaseRequestDetail>();

            // Rows are split by their own DirectPurchase flag, which came from the order each row
            // was added from.
            foreach (var item in FilterRequestRows)
            {
                if (item.DirectPurchase)
                    DirectPurchase.Add(item);
                else
                    InDirectPurchase.Add(item);
            }
            TORRITRA.BL.STM.PurchaseRequestDetail.ResetRowNUm(DirectPurchase);
            if (DirectPurchase.Count > 0)
            {
                InDirectPurchase.AddRange(DirectPurchase.Where(rw => rw.DirectPurchase == false));
                DirectPurchase = DirectPurchase.Where(rw => rw.DirectPurchase == true).ToList();
            }

            TORRITRA.BL.STM.ImportExport objDirect = null;
            TORRITRA.BL.STM.ImportExport objInDirect = null;
            // Direct rows become an import receipt of the direct-delivery kind, the other rows a
            // plain import receipt; either one may be absent.
            if (DirectPurchase != null && DirectPurchase.Count > 0)
            {
                objDirect = new TORRITRA.BL.STM.ImportExport(TORRITRA.BL.STM.ImportExport.enumType.Import,
                    TORRITRA.BL.STM.ImportExport.enumKindIndex.ImportAndDirectDelivery);

            }
            if (InDirectPurchase.Count > 0)
            {
                objInDirect = new TORRITRA.BL.STM.ImportExport(TORRITRA.BL.STM.ImportExport.enumType.Import,
                    TORRITRA.BL.STM.ImportExport.enumKindIndex.Import);
            }

            ////////////////////////////////////Description///////////////////////////////

            if (objDirect == null && objInDirect == null)
                return;
            string InDirectDescription = "";
            string DirectDescription = "";

            if (objDirect != null)
            {
                objDirect.T1Id = order.ProviderId;
                objDirect.StockId = this.stockSelector1.SelectedId;
                objDirect.StockName = this.stockSelector1.SelectedItem.Title;
                objDirect.StockManagerName = ((RATES.BL.STK.Stock)this.stockSelector1.SelectedItem).StockManagerName;
                // The confirmation text lists the distinct order ids, for example one id alone or
                // "12,15" for two orders.
                List<int> ids = DirectPurchase.Select(rw => rw.PurchaseOrderId).Distinct().ToList();
                string idStr = String.Join(",", ids.Select(x => x.ToString()).ToArray());
                string message1 = "";
                if (ids.Count == 1)
                    message1 = String.Format("آيا از ثبت رسيد خريد تحويل مستقيم براي سفارش خريد با شناسه {0} اطمينان داريد؟", ids[0]);
                else
                    message1 = String.Format("آيا از ثبت رسيد خريد تحويل مستقيم براي سفارش هاي خريد  با شناسه هاي {0} اطمينان داريد؟", idStr);
                // Declining here ends Import before anything is saved, even if the other receipt
                // would also have been built.
                if (this.CallQuesstion3Type(message1) != DialogResult.Yes)
                    return;
                DirectDescription = "";
                if (ids.Count == 1)
                {
                    DirectDescription = DirectDescription + "رسيد خريد تحويل مستقيم براي سفارش خريد با شناسه  " + ids[0]; ;
                }
                else
                {
                    DirectDescription = DirectDescription + "رسيد خريد تحويل مستقيم براي سفارش‌هاي خريد با شناسه هاي " + idStr; ;
                }
            }
            if (objInDirect != null)
            {
                objInDirect.T1Id = order.ProviderId;
                objInDirect.StockId = this.stockSelector1.SelectedId;
                objInDirect.StockName = this.stockSelector1.SelectedItem.Title;
                objInDirect.StockManagerName = ((RATES.BL.STK.Stock)this.stockSelector1.SelectedItem).StockManagerName;
                List<int> ids = InDirectPurchase.Select(rw => rw.PurchaseOrderId).Distinct().ToList();
                string idStr = String.Join(",", ids.Select(x => x.ToString()).ToArray());
                string message1 = "";
                if (ids.Count == 1)
                    message1 = String.Format("آيا از ثبت رسيد براي سفارش خريد با شناسه {0} اطمينان داريد؟", ids[0]);
                else
                    message1 = String.Format("آيا از ثبت رسيد براي سفارش هاي خريد  با شناسه هاي {0} اطمينان داريد؟", idStr);
                // Same confirmation for the ordinary receipt; declining also cancels the direct
                // one, since saving has not started.
                if (this.CallQuesstion3Type(message1) != DialogResult.Yes)
                    return;
                InDirectDescription = "";
                if (ids.Count == 1)
                {
                    InDirectDescription = InDirectDescription + "رسيد خريد براي سفارش خريد با شناسه " + ids[0];
                }
                else
                {
                    InDirectDescription = InDirectDescription + "رسيد خريد براي سفارش‌هاي خريد با شناسه هاي " + idStr; ;
                }

            }
            // The proposed descriptions are passed by ref so the user can edit both; closing the
            // dialog without confirming cancels the whole import.
            if (!Forms.frmDescriptionDirect.getDescription(ref DirectDescription, ref InDirectDescription,
                         "ثبت شرح رسيد خريد", "شرح رسيد خريد تحويل مستقيم", "شرح رسيد خريد"))
                return;
            if (objDirect != null) objDirect.Description = DirectDescription;
            if (objInDirect != null) objInDirect.Description = InDirectDescription;

            try
            {

                this.StartWaitForm();
                // The ordinary receipt is saved before the direct one, and both are separate
                // calls; the direct save passes an extra true argument.
                if (objInDirect != null)
                {
                    // Each row is added to the receipt's detail before SaveMasterDetail stores
                    // master and details together.
                    InDirectPurchase.ForEach(x => TORRITRA.BL.STM.ImportExport.getNewAddedRow(objInDirect, x));
                    objInDirect = TORRITRA.BL.STM.ImportExport.SaveMasterDetail(objInDirect,
                        RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser
                       , RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char);
                }


                if (objDirect != null)
                {
                    DirectPurchase.ForEach(x => TORRITRA.BL.STM.ImportExport.getNewAddedRow(objDirect, x));
                    objDirect = TORRITRA.BL.STM.ImportExport.SaveMasterDetail(objDirect,
                        RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser,
                        true, RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char);
                }

                string message = "";
                // The success message names the ids of whichever receipts were saved; the returned
                // objects carry these ids.
                if (objInDirect != null && objDirect != null)
                    message = String.Format("رسيد‌هاي خريد با شناسه‌هاي {0} و {1} ثبت شد", objInDirect.Id, objDirect.Id);
                else if (objInDirect != null)
                    message = String.Format("رسيد خريد با شناسه {0} ثبت شد", objInDirect.Id);
                else if (objDirect != null)
                    message = String.Format("رسيد خريد تحويل مستقيم با شناسه {0} ثبت شد", objDirect.Id);
                CallSendMessage(message);
                // A printable report is opened on the main form for each saved receipt.
                if (objInDirect != null)
                {
                    TORRITRA.UI.STM.Design.RPT_Printable.ShowReport((RATES.BL.Helper.BELDEVAN.Client.MainForm as TELVEVIO.UI.Forms.BaseForm), objInDirect);
                }
                if (objDirect != null)
                {
                    TORRITRA.UI.STM.Design.RPT_Printable.ShowReport((RATES.BL.Helper.BELDEVAN.Client.MainForm as TELVEVIO.UI.Forms.BaseForm), objDirect);
                }
                this.Close();
                this.StopWaitForm();
            }
            catch (Exception ex)
            {
                // On failure the wait form is closed and the error shown, and the control stays
                // open.
                this.StopWaitForm();
                this.CallSendError(ex);
            }
        }

        private void iImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoOnControlClick(this.iImport, Import);
        }

        private void repositoryItemTextEdit1_Enter(object sender, EventArgs e)
        {
            // When the editor is entered, the numeric mask is swapped for a regex allowing 1 to 18
            // integer digits and up to 5 decimals, so "123.45" is accepted and "1.234567" is not.
            this.repositoryItemTextEdit1.Mask.EditMask = @"([0-9]{1,18})(\.[0-9]{0,5})?";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }
    }
}
