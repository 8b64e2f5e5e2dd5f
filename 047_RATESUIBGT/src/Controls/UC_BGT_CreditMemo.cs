/*
 * Lists article-request detail rows in a grid and turns the rows marked ready to buy into one
 * purchase request. The request-taking constructor keeps the source request, whose receiver and
 * stock-manager fields are later copied into the purchase request, and puts icons on the grid's
 * editors. Both that constructor and Load do nothing more when not at runtime. Rows live in the
 * in-memory dataList, and every change to it goes through refreshGrid, which rebinds the grid and
 * refocuses the row held in selectedDetail. Grid layout is saved to, loaded from and deleted in a
 * per-control .ini file.
 */
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using static TELVEVIO.UI.Utils;
using TORRITRA.BL;
using PRIDALIN.UI.Controls.XtraEditors;

namespace RATES.UI.BGT.Controls
{
    using Utils = TELVEVIO.UI.Controls.XtraGrid.Utils;
    public partial class UC_BGT_CreditMemo : BaseControl
    {
        #region CheckProperty
        private TORRITRA.BL.STM.ArticleRequest request;
        List<TORRITRA.BL.STM.ArticleRequestDetail> dataList;
        /// <summary>
        /// Last focused row, kept by grvList_FocusedRowChanged so refreshGrid can refocus it after
        /// rebinding.
        /// </summary>
        TORRITRA.BL.STM.ArticleRequestDetail selectedDetail;

        #endregion

        #region Constructors
        public UC_BGT_CreditMemo()
        {
            InitializeComponent();
        }

        public UC_BGT_CreditMemo(TORRITRA.BL.STM.ArticleRequest request)
        {
            InitializeComponent();
 
            // Outside runtime the control is only built, with no request stored and no icons set.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME) return;
            this.request = request;

            #region icons
            repositoryItemButtonEdit1.Buttons[0].Image = imgListBase.Images[14];
            repositoryItemButtonEdit2.Buttons[0].Image = imgListBase.Images[15];
            repositoryItemButtonEdit3.Buttons[0].Image = imgListBase.Images[16];

            rpBtnDeleteRow.Buttons[0].Image = imgListBase.Images[2];
            repCmbImageState.SmallImages = imgCollectionStates;
            repCmbImageState.Items.Clear();
            // One combo item per state image, with value and image index both i, so a row value of
            // 2 shows the third image in imgCollectionStates.
            for (int i = 0; i < imgCollectionStates.Images.Count; i++)
            {
                repCmbImageState.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(i.ToString(), (byte)i, i));
            }
            #endregion
        }
        #endregion
        #region Local functions

        /// <summary>
        /// Rebinds the same list so added or removed rows appear, then refocuses selectedDetail and
        /// pumps pending window messages so the grid repaints at once.
        /// </summary>
        private void refreshGrid()
        {
            grdList.DataSource = dataList;
            grdList.RefreshDataSource();
            Utils.SelectRow(dataList, selectedDetail, grvList);
            Application.DoEvents();
        }
        #endregion

        #region Barmanager
        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExcelOuput<TORRITRA.BL.STM.ArticleRequestDetail>(this.grvList, iExcel, true);
        }

        private void iPrintTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintDevIprintableControl(this.grdList, true, false);
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {//تابع مربوط به بستن فرم
            Close();
        }

        #endregion

        #region toolBar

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
            FRTPro.SaveData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
        }

        private void DeleteFormSettings()
        {
            try
            {
                if (File.Exists(FormPropertiesFileFullName_Grv())) File.Delete(FormPropertiesFileFullName_Grv());
                FRTPro.CleareFiles(this.Name);

                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception lException)
            {
                CallSendError(lException);
            }
        }

        /// <summary>
        /// For a control named UC_BGT_CreditMemo this gives FRTPro.Path +
        /// "UC_BGT_CreditMemo_grvList_3161.ini"; changing the value from FRTPROFilesVer changes the
        /// name, so files saved under the old name are no longer read.
        /// </summary>
        string FormPropertiesFileFullName_Grv()
        {
            return FRTPro.Path + this.Name + "_" + this.grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }

        string FRTPROFilesVer()
        {
            return "3161";
        }

        private void FRTPRO_LOAD()
        {
            FRTPro.LoadData(FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());

        }
        #endregion


        /// <summary>
        /// Keeps the field current so refreshGrid can restore the focused row after any change to
        /// dataList.
        /// </summary>
        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            selectedDetail = Utils.GetSelectedItem<TORRITRA.BL.STM.ArticleRequestDetail>(grvList);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void Add()
        {
           var d= dataList.Select(rw => rw.ArticleRequestId).Distinct().ToList();
        }

        /// <summary>
        /// Appends the chosen request's rows for the logged-in user, then renumbers all rows so
        /// RowNum stays continuous before the grid is redrawn.
        /// </summary>
        private void frm_eventEdit(TORRITRA.BL.STM.ArticleRequest selected)
        {
            dataList.AddRange(selected.Rows(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser));
            TORRITRA.BL.STM.ArticleRequestDetail.ResetRowNUm(dataList);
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
            // Keeps the designer from loading saved layout files.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME) return;
            FRTPRO_LOAD();
            Application.DoEvents();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnSave, Order);
        }

        /// <summary>
        /// Builds one purchase request from every row whose ReadyToBuy is not zero, after the user
        /// confirms the distinct article-request ids involved.
        /// </summary>
        private void Order()
        {
            if (dataList == null || dataList.Count == 0) return;
            // Rows with ids 5, 5 and 7 and ReadyToBuy 2, 0 and 3 give the list [5, 7], so lstc is
            // "5,7" and the plural message is shown.
            var list = dataList.Where(rw => rw.ReadyToBuy > 0).Select(rw => rw.ArticleRequestId).Distinct().ToList();
            if (list.Count == 0) return;
            string m = "";
            var lstc = String.Join(",", list.Select(x =>
                     x.ToString()).ToArray());

            if (list.Count == 1)
            {
                m = string.Format("آيا از ثبت درخواست خريد براي درخواست كالا با شناسه {0} اطمينان داريد؟", list[0]);
            }
            else
            {
                m = string.Format("آيا از ثبت درخواست خريد براي درخواست‌هاي كالا با شناسه‌های {0} اطمينان داريد؟", lstc);
            }
            if (base.CallQuesstion3Type(m) != DialogResult.Yes) return;

            var pr =new TORRITRA.BL.STM.PurchaseRequest(0);
            string s = "درخواست خريد براي ";
            if (list.Count == 1)
                s = s + "درخواست كالا با شناسه " + list[0].ToString();
            else
                s = s + "درخواست‌هاي كالا با شناسه‌های " + lstc ;

            if (pr.Description == null) return;

            // Stock comes from the first row alone, while receiver and stock manager come from the
            // request given to the constructor.
            pr.StockId = dataList[0].StockId;
            pr.StockName = dataList[0].StockName;
            pr.RecieverId =request.ReceiverId;
            pr.RecieverName = request.ReceiverName;
            pr.StockManagerId = request.StockManagerId;
            pr.StockManagerName = request.StockManagerName;

            foreach (var rw in dataList)
            {
                if (rw.ReadyToBuy == 0) continue;
                TORRITRA.BL.STM.PurchaseRequestDetail.GetNewAddedRow(pr, rw);
            }
            // Thrown before the try, so this error is not handled by the catch below.
            if (pr.Rows().Count == 0) throw new Exception("رديف معتبري براي ثبت درخواست خريد وجود ندارد");
            try
            {
                StartWaitForm();
                // The returned object replaces pr, so the Id shown in the message is the one
                // assigned on save.
                pr =TORRITRA.BL.STM.PurchaseRequest.SaveMasterDetail(pr, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                pr.CreateName = RATES.BL.Helper.BELDEVAN.Client.LogedUser.FullName();
                CallSendMessage("درخواست خريد با شناسه " + pr.Id.ToString() + " ذخيره شد");
                // The form closes before the wait form is stopped; on failure the catch stops it
                // instead.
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
            // On entering the editor the mask is swapped for one that needs at least one digit,
            // with an optional dot and up to five decimals, so "123.45" and "12." pass and an
            // empty value does not.
            repositoryItemTextEdit1.Mask.EditMask = @"([0-9]{1,18})(\.[0-9]{0,5})?";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        }

        private void rpBtnDeleteRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This local shadows the selectedDetail field and reads the focused row at click time.
            var selectedDetail = Utils.GetSelectedItem<TORRITRA.BL.STM.ArticleRequestDetail>(grvList);
            if (selectedDetail == null) return;
            if (CallQuesstion3Type("بعد از حذف امكان بازگشت اطلاعات وجود ندارد، آيا اطمينان داريد؟") != DialogResult.Yes) return;
            // Removal touches only the in-memory list; nothing is saved here.
            dataList.Remove(selectedDetail);
            refreshGrid();
        }
    }
}
