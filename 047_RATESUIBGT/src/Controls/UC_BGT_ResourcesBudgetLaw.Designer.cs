#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraBars;
using TORRITRA.BL.STM;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Helper;

#endregion

namespace RATES.UI.BGT.Controls
{
    using Utils = TELVEVIO.UI.Controls.XtraGrid.Utils;
    public partial class UC_BGT_ResourcesBudgetLaw : TELVEVIO.UI.Controls.BaseControl
    {
        private TORRITRA.BL.STM.ArticleRequest request = null;

        List<TORRITRA.BL.STM.ArticleRequestDetail> dataList = null;

        TORRITRA.BL.STM.ArticleRequestDetail selectedDetail = null;

        #region InitialFunctions

        public UC_BGT_ResourcesBudgetLaw()
        {
            InitializeComponent();
        }

        public UC_BGT_ResourcesBudgetLaw(TORRITRA.BL.STM.ArticleRequest request)
        {
            InitializeComponent();
            if (!BELDEVAN.RUNTIME)
                return;
            this.request = request;
            repositoryItemButtonEdit1.Buttons[0].Image = this.imgListBase.Images[(int)enumImages.stockinfo];
            repositoryItemButtonEdit2.Buttons[0].Image = this.imgListBase.Images[(int)enumImages.HavaleInfo];
            repositoryItemButtonEdit3.Buttons[0].Image = this.imgListBase.Images[(int)enumImages.OrdersInfo];
            rpBtnDeleteRow.Buttons[0].Image = this.imgListBase.Images[(int)enumImages.iDelete];

            repCmbImageState.SmallImages = this.imgCollectionStates;
            repCmbImageState.Items.Clear();
            for (int i=0;i<imgCollectionStates.Images.Count;i++)
                repCmbImageState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(i.ToString(), (byte)i, i));
        }

        #endregion
        #region centerControlFunctions

        void refreshGrid()
        {
            grdList.DataSource = dataList;
            grdList.RefreshDataSource();
            Utils.SelectRow<TORRITRA.BL.STM.ArticleRequestDetail>(dataList, selectedDetail, grvList);
            Application.DoEvents();
        }

        #endregion

        #region ControlActions
        private void iExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExcelOuput<TORRITRA.BL.STM.ArticleRequestDetail>(grvList, iExcel, true);
        }

        private void iPrintTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrintDevIprintableControl(grdList, true, false);
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnConfigRemove_Click(object sender, EventArgs e)
        {
            this.DoOnButtonControlClick(btnConfigRemove, DeleteFormSettings);
        }

        private void btnConfigSave_Click(object sender, EventArgs e)
        {
            this.DoOnButtonControlClick(btnConfigSave, SaveFormSettings);
        }

        private void SaveFormSettings()
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, this.FormPropertiesFileFullName_Grv());
        }

        private void DeleteFormSettings()
        {
            try
            {
                if (System.IO.File.Exists(this.FormPropertiesFileFullName_Grv()))
                    System.IO.File.Delete(this.FormPropertiesFileFullName_Grv());
                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        private string FormPropertiesFileFullName_Grv()
        {
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }
        private string FRTPROFilesVer()
        {
            return "3161";
        }

        private void FRTPRO_LOAD()
        {
            TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, this.FormPropertiesFileFullName_Grv());
        }

        private void grvList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            selectedDetail = Utils.GetSelectedItem<TORRITRA.BL.STM.ArticleRequestDetail>(grvList);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void Add()
        {
            List<int> reqLines = dataList.Select(rw => rw.ArticleRequestId).Distinct().ToList();
        }

        private void frm_eventEdit(ArticleRequest selected)
        {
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

        private void UC_BGT_ResourcesBudgetLaw_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            FRTPRO_LOAD();
            Application.DoEvents();
        }
        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            this.DoOnControlClick(btnSave, Order);
        }

        private void Order()
        {
            if (dataList == null || dataList.Count == 0) return;

            var ReadyToOrderIDs = dataList.Where(rw => rw.ReadyToBuy > 0).Select(rw => rw.ArticleRequestId).Distinct().ToList();
            if (ReadyToOrderIDs.Count == 0) return;

            string message = "";
            string shIds = string.Join(",", ReadyToOrderIDs.Select(x => x.ToString()).ToArray());
            if (ReadyToOrderIDs.Count == 1)
                message = string.Format("آيا از ثبت درخواست خريد براي درخواست كالا با شناسه {0} اطمينان داريد؟", ReadyToOrderIDs[0]);
            else
                message = string.Format("آيا از ثبت درخواست خريد براي درخواست\u200Cهاي كالا با شناسه\u200Cهای {0} اطمينان داريد؟", shIds);

            if (CallQuesstion3Type(message) != DialogResult.Yes) return;

            PurchaseRequest purchase = new PurchaseRequest(0);
            string description = "درخواست خريد براي ";
            if (ReadyToOrderIDs.Count == 1)
                description += "درخواست كالا با شناسه " + ReadyToOrderIDs[0];
            else
                description += "درخواست\u200Cهاي كالا با شناسه\u200Cهای " + shIds;
            if (purchase.Description == null) return;
            purchase.StockId = dataList[0].StockId;
            purchase.StockName = dataList[0].StockName;
            purchase.RecieverId = request.ReceiverId;
            purchase.RecieverName = request.ReceiverName;
            purchase.StockManagerId = request.StockManagerId;
            purchase.StockManagerName = request.StockManagerName;
            foreach (var row in dataList)
            {
                if (row.ReadyToBuy == 0) continue;
                PurchaseRequestDetail.GetNewAddedRow(purchase, row);
            }
            if (purchase.Rows().Count == 0) throw new Exception("رديف معتبري براي ثبت درخواست خريد وجود ندارد");

            try
            {
                StartWaitForm();
                purchase = PurchaseRequest.SaveMasterDetail(purchase, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser);
                purchase.CreateName = BELDEVAN.Client.LogedUser.FullName();
                CallSendMessage("درخواست خريد با شناسه " + purchase.Id.ToString() + " ذخيره شد");
                this.Close();
                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }

        private void repositoryItemTextEdit1_Enter(object sender, EventArgs e)
        {
            repositoryItemTextEdit1.Mask.EditMask = "([0-9]{1,18})(\\.[0-9]{0,5})?";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        private void rpBtnDeleteRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var row = Utils.GetSelectedItem<TORRITRA.BL.STM.ArticleRequestDetail>(grvList);
            if (row == null) return;

            if (CallQuesstion3Type("بعد از حذف امكان بازگشت اطلاعات وجود ندارد، آيا اطمينان داريد؟") != System.Windows.Forms.DialogResult.Yes) return;

            dataList.Remove(row);
            refreshGrid();
        }



    }
}
