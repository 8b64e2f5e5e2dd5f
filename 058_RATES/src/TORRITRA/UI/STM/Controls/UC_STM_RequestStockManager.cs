/*
 * Shows the logged-in user's detail rows of an article request in a grid. The user can add rows
 * from other requests and remove rows, then turn the list into either an export document
 * (ImportExport) or a purchase request. Load fills dataList from request.Rows and binds it through
 * refreshGrid. The add dialog's callback appends rows and renumbers them, and the delete button
 * removes a row from the same list. Export and Order each pick the rows with a positive ready
 * quantity, confirm with the user, ask for a description, copy header data from the first row and
 * from request, save, show the report and close the control. The grid layout is saved to and
 * loaded from an ini file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using TORRITRA.BL.STM;
using TELVEVIO.UI.Controls;
using TORRITRA.UI.STM.Design;
using TORRITRA.UI.STM.Forms;
using System.IO;
using static TELVEVIO.UI.Utils;
using TORRITRA.BL.Interfaces.STM;

namespace TORRITRA.UI.STM.Controls
{
    public partial class UC_STM_RequestStockManager : BaseControl
    {
        /// <summary>
        /// Header whose Rows give the first data and whose receiver, stock manager, creator and
        /// reviewer fields are copied onto the saved document.
        /// </summary>
        private ArticleRequest request;
        /// <summary>
        /// Stays null until Load runs, and is shared by the grid, Add, Export, Order and row
        /// deletion; Export and Order return early when it is null or empty.
        /// </summary>
        private List<ArticleRequestDetail> dataList;
        /// <summary>
        /// Updated on every focus change and used by refreshGrid to select the same detail again
        /// after rebinding.
        /// </summary>
        private ArticleRequestDetail selectedDetail;
        public UC_STM_RequestStockManager(ArticleRequest request)
        {
            InitializeComponent();

            // Outside runtime the constructor stops here, so request stays unset and no editor
            // images or state items are set up.
            if (!BELDEVAN.RUNTIME) return;
            
            this.request = request;

            // Glyphs come from imgListBase by index: 14 is "StockInfo.png", 15 "HavaleInfo.png",
            // 16 "OrdersInfo.png" and 2 "12-Hazf.png", so reordering that image list changes these
            // buttons.
            repositoryItemButtonEdit1.Buttons[0].Image = imgListBase.Images[14];
            repositoryItemButtonEdit2.Buttons[0].Image = imgListBase.Images[15];
            repositoryItemButtonEdit3.Buttons[0].Image = imgListBase.Images[16];
            rpBtnDeleteRow.Buttons[0].Image = imgListBase.Images[2];

            // Adds one item per state image, with value (byte)i and image index i; the four images
            // give values 0 to 3, so a RowStateCode equal to (byte)3 shows "RED.png".
            this.repCmbImageState.SmallImages = this.imgCollectionStates;
            repCmbImageState.Items.Clear();
            for (int i = 0; i <= imgCollectionStates.Images.Count - 1; i++)
                this.repCmbImageState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(i.ToString(), (byte)(i), i));
        }

        private void refreshGrid()
        {
            // Rebinding and then refreshing makes later changes to dataList show up; the
            // previously focused detail is then selected again, and DoEvents lets the grid repaint
            // before anything further runs.
            grdList.DataSource = dataList;
            grdList.RefreshDataSource();
            Utils.SelectRow(dataList, selectedDetail, grvList);

            Application.DoEvents();
        }

        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExcelOuput<ArticleRequestDetail>(grvList, iExcel, true);
        }

        private void iPrintTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintDevIprintableControl(this.grdList, true, false);
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnConfigRemove_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnConfigRemove, DeleteFormSettings);
        }

        private void btnConfigSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnConfigSave, SaveFormSettings);
        }

        private void SaveFormSettings()
        {
            // Writes the grid layout to the same path that FRTPRO_LOAD reads during Load.
            TELVEVIO.UI.Utils.FRTPro.SaveData(FRTPro.FileType.GridView, this.grvList, FormPropertiesFileFullName_Grv());
        }

        private void DeleteFormSettings()
        {
            try
            {
                // Deleting the file does not reset the grid already on screen, which is why the
                // message asks the user to close and reopen the window.
                if (System.IO.File.Exists(FormPropertiesFileFullName_Grv()))
                    System.IO.File.Delete(FormPropertiesFileFullName_Grv());

                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);

                this.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
        }

        private string FormPropertiesFileFullName_Grv()
        {
            // For example, with the designer name this gives FRTPro.Path +
            // "UC_STM_RequestStockManager_grvList_3161.ini".
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }

        private string FRTPROFilesVer()
        {
            // This suffix is part of the file name, so changing it makes the control save to and
            // load from a new file and ignore layouts saved under the old name.
            return "3161";
        }

        private void FRTPRO_LOAD()
        {
            FRTPro.LoadData(FRTPro.FileType.GridView, this.grvList, FormPropertiesFileFullName_Grv());
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetSelectedItem may give null when no row is focused; the stock name box is then
            // cleared.
            selectedDetail = grvList.GetSelectedItem<ArticleRequestDetail>();
            txtStockName.Text = (selectedDetail == null) ? "" : selectedDetail.StockName;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnAdd, Add);
        }

        private void Add()
        {
            // Each request id already in the list is passed once to the dialog, along with the
            // receiver of this request.
            List<int> ids = dataList.Select(rw => rw.ArticleRequestId).Distinct().ToList();
            frmRequestList frm = new frmRequestList(BL.STM.ArticleRequest.enumCratableType.StockManager, request.ReceiverId, request.ReceiverName, ids);
            // The handler is attached before the modal ShowDialog, so choices made in the dialog
            // reach frm_eventEdit while it is open.
            frm.eventEdit += new frmRequestList.delEdit(frm_eventEdit);

            frm.ShowDialog();
        }

        private void frm_eventEdit(TORRITRA.BL.STM.ArticleRequest selected)
        {
            // Appends the chosen request's rows for the logged-in user and renumbers the whole
            // list before rebinding.
            dataList.AddRange(selected.Rows(BELDEVAN.Client.IDofLogedUser));
            ArticleRequestDetail.ResetRowNUm(dataList);
            refreshGrid();
        }

        private void grvList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void simpleButton_2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UC_STM_RequestStockManager_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            // The saved layout is applied before data is bound; the wait form is stopped on both
            // the success path and the error path.
            FRTPRO_LOAD();
            Application.DoEvents();
            this.StartWaitForm();
            try
            {
                dataList = request.Rows(BELDEVAN.Client.IDofLogedUser);
                refreshGrid();
                this.StopWaitForm();
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError(ex);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnExport, Export);
        }

        private void Export()
        {
            if (dataList == null || dataList.Count == 0) return;

            // Example: rows of request 12 with ReadyToDeliver 5 and 0, plus a row of request 15
            // with 3, give ids [12, 15] and strIds "12,15", so the plural message is used.
            List<int> ids = dataList.Where(rw => rw.ReadyToDeliver > 0) .Select(rw => rw.ArticleRequestId).Distinct().ToList();
            if (ids.Count == 0) return;
            string msg = "";
            string strIds = String.Join(",", ids.Select(x => x.ToString()).ToArray());
            if (ids.Count == 1)
                msg = string.Format("آيا از ثبت حواله براي درخواست كالا با شناسه {0} اطمينان داريد؟", ids[0]);
            else
                msg = string.Format("آيا از ثبت حواله براي درخواست‌هاي كالا با شناسه هاي {0} اطمينان داريد؟", strIds);

            if (CallQuesstion3Type(msg) != DialogResult.Yes)
                return;

            ImportExport obj = new ImportExport(ImportExport.enumType.Export, ImportExport.enumKindIndex.Use);
            string desc = "حواله براي ";
            if (ids.Count == 1)
                desc += "درخواست كالا با شناسه " + ids[0].ToString();
            else
                desc += "درخواست‌هاي كالا با شناسه هاي " + strIds;
            obj.Description = TORRITRA.UI.STM.Forms.frmDescription.getDescription(desc, "شرح حواله");
            // A null description stops the export before anything is built or saved.
            if (obj.Description == null) return;
            // Stock comes from the first row of the whole list, not the filtered rows, so all rows
            // are treated as belonging to one stock.
            obj.StockId = dataList[0].StockId;
            obj.StockName = dataList[0].StockName;

            obj.StockManagerId = request.StockManagerId;
            obj.StockManagerName = request.StockManagerName;

            obj.ReceiverId = request.ReceiverId;
            obj.RecieverName = request.ReceiverName;

            obj.ArticleCreateName = request.UserName;
            obj.ArticleReviewedName = request.ReviewedName;
            obj.ArticleReviewedBossName = request.ReviewedBossName;

            obj.ArticleCreateDate = request.CreateDate;
            obj.ArticleReviewedDate = request.ReviewedDate; 
            obj.ArticleReviewedBossDate = request.ReviewedBossDate;

            // Each row whose ReadyToDeliver is nonzero becomes an export row; the empty-rows
            // exception below is thrown outside the try, so it goes back to DoOnControlClick.
            dataList.ForEach(x => { if (x.ReadyToDeliver != 0) ImportExport.getNewAddedRow(x, obj); });
            if (obj.Rows().Count == 0) throw new Exception("رديف معتبري براي ثبت حواله وجود ندارد");
            try
            {
                StartWaitForm();
                obj.YYYY = BELDEVAN.Client.CurrenClientYear4Char;
                // The returned saved object replaces obj, so the message and report use its Id;
                // the control closes only after a successful save, and on failure it stays open
                // with its data.
                obj = ImportExport.SaveMasterDetail(obj, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.CurrenClientYear4Char);
                CallSendMessage("حواله با شناسه " + obj.Id + " ذخيره شد");
                RPT_Printable.ShowReport(BELDEVAN.Client.MainForm as TELVEVIO.UI.Forms.BaseForm, obj);
                this.StopWaitForm();
                this.Close();
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError(ex);
            }
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnOrder, Order);
        }

        private void Order()
        {
            if (dataList == null || dataList.Count == 0) return;
            
            // Mirrors Export, but picks rows by ReadyToBuy and builds a PurchaseRequest instead of
            // an export document.
            List<int> ids = dataList.Where(rw => rw.ReadyToBuy > 0).Select(rw => rw.ArticleRequestId).Distinct().ToList();
            if (ids.Count == 0) return;
            string msg = "";
            string strIds = String.Join(",", ids.Select(x => x.ToString()).ToArray());
            if (ids.Count == 1)
                msg = string.Format("آيا از ثبت درخواست خريد براي درخواست كالا با شناسه {0} اطمينان داريد؟", ids[0]);
            else
                msg = string.Format("آيا از ثبت درخواست خريد براي درخواست‌هاي كالا با شناسه‌های {0} اطمينان داريد؟", strIds);
            if (CallQuesstion3Type(msg) != DialogResult.Yes)
                return;

            PurchaseRequest ord = new PurchaseRequest(0);
            string desc = "درخواست خريد براي ";
            if (ids.Count == 1)
                desc += "درخواست كالا با شناسه " + ids[0].ToString();
            else
                desc += "درخواست‌هاي كالا با شناسه‌های " + strIds;
            ord.Description = TORRITRA.UI.STM.Forms.frmDescription.getDescription(desc, "شرح درخواست خريد");
            if (ord.Description == null) return;
            ord.StockId = dataList[0].StockId;
            ord.StockName = dataList[0].StockName;
            ord.RecieverId = request.ReceiverId;
            ord.RecieverName = request.ReceiverName;
            ord.StockManagerId = request.StockManagerId;
            ord.StockManagerName = request.StockManagerName;

            foreach (ArticleRequestDetail rw in this.dataList)
                if (rw.ReadyToBuy != 0) PurchaseRequestDetail.GetNewAddedRow(ord, rw);

            if (ord.Rows().Count == 0) throw new Exception("رديف معتبري براي ثبت درخواست خريد وجود ندارد");
            try
            {
                this.StartWaitForm();
                ord = PurchaseRequest.SaveMasterDetail(ord, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser);
                // CreateName is set only on the returned object, after the save, so the report
                // shows the logged-in user's full name.
                ord.CreateName = BELDEVAN.Client.LogedUser.FullName();
                CallSendMessage("درخواست خريد با شناسه " + ord.Id + " ذخيره شد");
                RPT_Printable.ShowReport(BELDEVAN.Client.MainForm as TELVEVIO.UI.Forms.BaseForm, ord);
                this.StopWaitForm();
                this.Close();
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError(ex);
            }
        }

        private void repositoryItemTextEdit1_Enter(object sender, EventArgs e)
        {
            // Replaces the designer mask when the editor is entered. The designer mask accepts an
            // empty value or a decimal with 1 to 5 fraction digits. This one needs 1 to 18 integer
            // digits, and the fraction part is optional, so "12." is accepted and "" is not.
            repositoryItemTextEdit1.Mask.EditMask = "([0-9]{1,18})(\\.[0-9]{0,5})?";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        private void rpBtnDeleteRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts on the grid's selected item, and the row is removed only from the in-memory
            // list; nothing is saved here.
            ArticleRequestDetail rw = grvList.GetSelectedItem<ArticleRequestDetail>();
            if (rw == null) return;
            if (CallQuesstion3Type("بعد از حذف امكان بازگشت اطلاعات وجود ندارد، آيا اطمينان داريد؟") != DialogResult.Yes)
                return;

            dataList.Remove(rw);
            refreshGrid();
        }
    }
}
