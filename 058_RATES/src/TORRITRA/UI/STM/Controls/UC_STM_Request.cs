/*
 * Edits one article request: its detail rows, each with an article, stock, quantity, unit and
 * description, for the creator and for reviewing cartables. A row is picked in grvList;
 * grvList_FocusedRowChanged copies it into the editors, Ok copies the editors back into
 * selectedDetail, and Save or Confirm persist the whole request and replace `request` with the
 * object returned from the business layer. `cartableType` decides, in the constructor and in
 * UC_STM_Request_Load, which editors, toolbar items and grid columns stay active, and which
 * quantity is written: both requested and approved for None, only approved for UnitManager,
 * neither for other types. Load must run before any editing, because it sets the access flags and
 * the default personnel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using TELVEVIO.UI.Forms;
using DevExpress.Utils;
using System.IO;
using DevExpress.Data;
using RATES.BL;
using TORRITRA.BL.STM;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.Interfaces.ORG;
using TORRITRA.UI.STM.Design;
using RATES.BL.STK;
using DevExpress.Utils.Drawing;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using TORRITRA.BL.Interfaces.STM;

namespace TORRITRA.UI.STM.Controls
{
    public partial class UC_STM_Request : BaseControl
    {
        /// <summary>
        /// Chosen once in the constructor; every later branch on the request's role reads this
        /// field.
        /// </summary>
        ArticleRequest.enumCratableType cartableType;
        /// <summary>
        /// Master record being edited; Save and Confirm replace it with the instance returned by
        /// the business layer, so older references go stale.
        /// </summary>
        ArticleRequest request;
        /// <summary>
        /// Row currently bound to the editors; null until a row is focused or New creates one, and
        /// Ok then creates one on demand.
        /// </summary>
        ArticleRequestDetail selectedDetail;
        List<RATES.BL.STM.Inventory> inventoryList;
        bool settingStockManagerId;
        /// <summary>
        /// Both access flags stay false when the access lookup in Load fails, so the gated actions
        /// are denied by default.
        /// </summary>
        bool userHasAccess7009;
        bool userHasAccess7005;

        /// <summary>
        /// Chains to a blank request with cartable type None, the creator's view.
        /// </summary>
        public UC_STM_Request()
            : this(new ArticleRequest())
        {
        }

        public UC_STM_Request(ArticleRequest request)
            : this(request, ArticleRequest.enumCratableType.None)
        {
        }
		
        /// <summary>
        /// While this stays true, Confirm marks IsReviewedBoss for every cartable type and skips
        /// the receiver lookup, so its plain success message is shown.
        /// </summary>
        bool _AutoReviewedBoss = true;
        /// <summary>
        /// Shows the inventory side panel only to a unit-manager cartable whose logged user has the
        /// request-inventory access flag; grvList_FocusedRowChanged fills that panel only while it
        /// is visible.
        /// </summary>
        public UC_STM_Request(ArticleRequest request, ArticleRequest.enumCratableType cartableType)
        {
            InitializeComponent();

            this.request = request;
            this.cartableType = cartableType;
            if (BELDEVAN.Client.LogedUser.Access().STK_Request_Inventory && cartableType == ArticleRequest.enumCratableType.UnitManager)
                pnlInventory.Visible = true;
        }

        #region Gereral Methods
        /// <summary>
        /// Rebinds the logged user's rows, then selects selectedDetail again, so the focus follows
        /// a row that was just added or edited. DoEvents lets the grid repaint before the caller
        /// continues.
        /// </summary>
        void refreshGrid()
        {
            this.grdList.DataSource = request.Rows(BELDEVAN.Client.IDofLogedUser);
            this.grdList.RefreshDataSource();
            TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(request.Rows(BELDEVAN.Client.IDofLogedUser), selectedDetail, grvList);
            Application.DoEvents();
        }
        #endregion

        #region Events And Methods
        private void iNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(this.iNew, New);
        }

        private void iOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(this.iOk, Ok);
        }

        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(this.iDelete, Delete);
        }

        private void iExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the rows of grvList as ArticleRequestDetail items.
            ExcelOuput<ArticleRequestDetail>(grvList, this.iExcel, true);
        }

        private void iPrintTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintDevIprintableControl(grdList, true, false);
        }

        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(this.iSave, Save);
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shares the close path with the bottom close button.
            btnClose_Click(sender, null);
        }
        
        private void New()
        {
            New(true);
        }

        /// <summary>
        /// The new row becomes selectedDetail. Ok passes false here so that it can fill the row
        /// before the single refresh at its end.
        /// </summary>
        private void New(bool refresh)
        {
            selectedDetail = ArticleRequest.getNewAddedRow(request, BELDEVAN.Client.IDofLogedUser);
            if (refresh)
            {
                refreshGrid();
                this.txtTozihat.Focus();
            }
        }


        /// <summary>
        /// Writes the editors into selectedDetail; Save calls this first, so the row being edited
        /// is stored even when the user never pressed Ok. Validation comes before any change: an
        /// empty description or a zero quantity throws, leaving the request untouched.
        /// </summary>
        private void Ok()
        {
            
            if (this.txtTozihat.Text == "")
                throw new Exception("شرح درخواست وارد نشده است");

            double detailQuantity = this.uC_STM_QuantityAndUnitEditor1.GetQuantity();
            if (detailQuantity == 0)
                throw new Exception("تعداد وارد نشده است");

            // With no focused row, pressing Ok adds a new row instead of failing.
            if (selectedDetail == null)
                New(false);

            // Only the creator's view sets the requester and receiver; each selector left empty
            // falls back to the logged user, and the call throws when that user is not a
            // Personnel.
            if (cartableType == ArticleRequest.enumCratableType.None)
            {
                Personnel usr = orG_PersonnelSelector1.SelectedItem;
                if (usr == null)
                {
                    orG_PersonnelSelector1.SelectedItem =
                        usr =
                        BELDEVAN.Client.LogedUser as Personnel;
                }
                if (usr == null)
                    throw new Exception("اطلاعات کاربری صحيح نيست. لطفا مجددا وارد شويد");

                Personnel receiver = orG_PersonnelSelector2.SelectedItem;
                if (receiver == null)
                {
                    orG_PersonnelSelector2.SelectedItem =
                        receiver =
                        BELDEVAN.Client.LogedUser as Personnel;
                }
                if (receiver == null)
                    throw new Exception("اطلاعات کاربری صحيح نيست. لطفا مجددا وارد شويد");


                request.SetReceiver(receiver);
                request.SetCreator(usr);
            }

            // For None both quantities start equal; the unit manager overwrites only the approved
            // one, so the first request stays visible in the grid. Other cartable types change
            // neither.
            if (cartableType == ArticleRequest.enumCratableType.None)
            {
                selectedDetail.RequestedQuantity = detailQuantity;
                selectedDetail.ApprovedQuantity = detailQuantity;
            }
            else if (cartableType == ArticleRequest.enumCratableType.UnitManager)
            {
                selectedDetail.ApprovedQuantity = detailQuantity;
            }

            selectedDetail.RowDescription = this.txtTozihat.Text;
            selectedDetail.SetStock(this.stockSelector1.SelectedItem);

            // Makes other rows agree with the stock selector. A row whose stock is not in StockIds
            // gets the single allowed stock, or is cleared when several are allowed. Example:
            // allowed {5}, a row with stock 3 becomes 5; allowed {5, 6}, the same row gets no
            // stock.
            if (this.stockSelector1.StockIds() != null)
                request.Rows(BELDEVAN.Client.IDofLogedUser).ForEach(
                    (detail) =>
                    {
                        if (detail != selectedDetail)
                            if (!this.stockSelector1.StockIds().Exists((rw) => rw.Id == detail.StockId))
                                if (this.stockSelector1.StockIds().Count == 1)
                                    detail.SetStock((TELVEVIO.DATA.Interfaces.IBaseNameCode)this.stockSelector1.StockIds()[0]);
                                else
                                    detail.SetStock((TELVEVIO.DATA.Interfaces.IBaseNameCode)null);
                    }
                    );

            // The unit is copied from the article's measure; when the measure gives no unit, the
            // row keeps its earlier unit.
            AssetCode assetCode = AssetCode.ConvertFrom(this.uC_STK_FullArticleSelector1.SelectedItem); ;

            if (assetCode != null)
            {
                Units units = Units.ConvertFrom(assetCode.Measure);
                if (units != null)
                {
                    selectedDetail.UnitId = (short)units.Id;
                    selectedDetail.UnitName = units.Name;
                }
                selectedDetail.SetArticle(assetCode);
            }

            refreshGrid();

        }

        /// <summary>
        /// Asks for confirmation first. Rows with Id &gt; 0 are deleted on the server; rows with no
        /// positive Id exist only in memory.
        /// </summary>
        private void Delete()
        {
            if (selectedDetail == null) return;

            if (CallQuesstion3Type
                ("بعد از حذف امكان برگشت اطلاعات وجود ندارد، آيا اطمينان داريد؟")
                != System.Windows.Forms.DialogResult.Yes)
                return;

            if (selectedDetail.Id > 0)
            {
                try
                {
                    StartWaitForm();
                    ArticleRequestDetail.Delete(selectedDetail.Id, BELDEVAN.Client.IDofLogedUser);
                    StopWaitForm();
                    CallObjectDeleted();
                }
                catch (Exception ex)
                {
                    StopWaitForm();
                    CallSendError(ex);
                }
            }
            // The row leaves the in-memory list whether or not it had a stored id, and also after
            // a server error has been reported.
            request.Rows(BELDEVAN.Client.IDofLogedUser).Remove(selectedDetail);
            refreshGrid();
        }

        void Save()
        {
            Save(true);
        }

        /// <summary>
        /// With showMessage false, errors raised while saving are rethrown, so Confirm stops before
        /// it marks the request reviewed. Errors from the access check, Ok or the quantity check
        /// always reach the caller.
        /// </summary>
        void Save(bool showMessage)
        {
            // Editing someone else's request needs access 7009; a new request (UserId 0) skips
            // this check.
            if (request.UserId > 0 && request.UserId != BELDEVAN.Client.IDofLogedUser && !userHasAccess7009)
                throw new Exception("شما دسترسي لازم براي ويرايش درخواست\u200Cهاي ديگران را نداريد.");

            Ok();
           
            // && binds tighter than ||, so this reads as: requested quantity 0 in the creator's
            // view, or approved quantity 0 in the unit-manager view.
            if (request.Rows(BELDEVAN.Client.IDofLogedUser).Exists(rw => rw.RequestedQuantity == 0 && cartableType == ArticleRequest.enumCratableType.None || rw.ApprovedQuantity == 0 && cartableType == ArticleRequest.enumCratableType.UnitManager))
                throw new Exception("تعداد كالا تعيين نشده است");
            try
            {
                this.StartWaitForm();
                ArticleRequest newReq
                    = ArticleRequest.SaveMasterDetail(
                        this.request,
                        BELDEVAN.Client.LogedUserT3Id,
                        BELDEVAN.Client.IDofLogedUser);

                if (newReq == null)
                    throw new Exception("خطای سیستمی در هنگام ذخيره. لطفا مجددا سعی کنيد.");

                // Later steps, such as the message, the caption and the grid refresh, use the
                // saved request with its assigned Id.
                request = newReq;
                this.StopWaitForm();

                if (showMessage)
                {
                    Personnel receiver = null;
                    try
                    {
                        receiver = orG_PersonnelSelector2.SelectedItem;
                        if (receiver == null || receiver.Id != request.ReceiverId)
                            receiver = request.GetReceiver();
                    }
                    catch
                    {
                    }

                    if (receiver == null)
                        CallSendMessage(string.Format(
                            "درخواست كالا با شناسه {0} با موفقيت ذخيره شد",
                            request.Id));
                    else {
                        CallSendMessage(string.Format(
                            "درخواست كالا با شناسه {0} با موفقيت ذخيره و جهت تأييد برای مسئول واحد («{1}») ارسال شد.{2}واحد سازماني برای تحويل\u200Cگيرنده «{3}» تعريف شده است.",
                            request.Id, receiver.UnitManagerName, Environment.NewLine, receiver.OrgUnitName));
                    }
                }

                LableText = string.Format("درخواست كالا - شناسه {0}", request.Id);
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                if (!showMessage) throw;
                CallSendError(ex);
            }
        
            refreshGrid();
        }

        /// <summary>
        /// Does nothing outside runtime, so the designer can host the control.
        /// </summary>
        private void UC_STM_Request_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;

            // Saved grid layout is restored before the columns are removed below, so the removals
            // below win over the saved layout.
            this.FRTPRO_LOAD();

            IAccessControl acc = null;
            try
            {
                acc = BELDEVAN.Client.LogedUser.Access();
                this.userHasAccess7009 = acc.CheckHasAccessOnPma(7009);
                this.userHasAccess7005 = acc.CheckHasAccessOnPma(7005);
            }
            catch
            {
            }


            // Both selectors default to the logged user, then are replaced by the stored requester
            // and receiver when the request already exists.
            this.settingStockManagerId = true;
            orG_PersonnelSelector1.SelectedId = BELDEVAN.Client.IDofLogedUser;
            this.orG_PersonnelSelector2.SelectedId = BELDEVAN.Client.IDofLogedUser;
            if (request.Id > 0)
            {
                this.orG_PersonnelSelector1.SelectedId = this.request.UserId;
                this.orG_PersonnelSelector2.SelectedId = this.request.ReceiverId;
            }

            // Only users with access 7005 can choose a receiver; for a request owned by another
            // user, Save stays enabled only with access 7009.
            this.pReciever.Enabled = this.userHasAccess7005;
            if (request.UserId > 0 && request.UserId != BELDEVAN.Client.IDofLogedUser)
                this.iSave.Enabled = this.userHasAccess7009;

            // Reviewing cartables lock the description. Only UnitManager keeps the article, stock
            // and quantity editors, and the requester and receiver are fixed. UnitManagerBoss gets
            // a read-only view with the edit toolbar hidden.
            if (cartableType != ArticleRequest.enumCratableType.None)
            {
                grDescription.Enabled = false;

                if (cartableType != ArticleRequest.enumCratableType.UnitManager)
                {
                    this.uC_STM_QuantityAndUnitEditor1.Enabled = false;
                    this.pAssetCode.Enabled = false;
                    this.pStock.Enabled = false;
                }
                this.pUser.Enabled = this.pReciever.Enabled = false;


                this.iArchive.Visibility = this.iEdit.Visibility = this.iConfirm.Visibility = BarItemVisibility.Always;
                this.colRequestedQuantity.Caption = "تعداد اوليه";
                this.colRequestedQuantity.ToolTip = "تعداد اوليه درخواست كالا";
                this.uC_STM_QuantityAndUnitEditor1.SetText("واحد سنجش و تعداد مورد تاييد*");
                orG_PersonnelSelector1.LableText = "درخواست كننده";
                this.orG_PersonnelSelector2.LableText = "تحويل گيرنده";
                this.uC_STK_FullArticleSelector1.TopLabelText = "كالای مورد نياز*";
                if (cartableType == ArticleRequest.enumCratableType.UnitManagerBoss)
                {
                    this.iOk.Visibility = this.iNew.Visibility = this.iDelete.Visibility = this.iSave.Visibility =
                        this.iEdit.Visibility = BarItemVisibility.Never;
                    this.grvList.Columns.Remove(this.colLstEditDate);

                    this.tableLayoutPanel1.Enabled = false;
                }
                else
                {
                    this.grvList.Columns.Remove(this.colReviewedName);
                }
            }
            else
            {
                // The creator's view hides the review columns; once the request is reviewed, every
                // editing action is hidden and the form is disabled.
                this.grvList.Columns.Remove(this.colApprovedQuantity);

                this.grvList.Columns.Remove(this.colCreateDate);
                this.grvList.Columns.Remove(this.colLstEditDate);
                this.grvList.Columns.Remove(this.colReviewedName);

                if (this.request.IsReviewed)
                {
                    this.iConfirm.Visibility = this.iOk.Visibility = this.iArchive.Visibility =
                        this.iNew.Visibility = this.iDelete.Visibility = this.iSave.Visibility =
                        this.iEdit.Visibility = BarItemVisibility.Never;
                    this.tableLayoutPanel1.Enabled = false;
                }
            }

            // The stock selector is limited to the request's stock manager only when one is
            // stored.
            if(request.StockManagerId>0)
                stockSelector1.StockManagerId = request.StockManagerId;
            this.settingStockManagerId = false;
            refreshGrid();
            this.txtTozihat.Focus();
        }

        /// <summary>
        /// With no row selected the editors are cleared, with article and stock set to -1, so a
        /// later Ok adds a new row rather than editing an old one.
        /// </summary>
        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            selectedDetail = grvList.GetSelectedItem<ArticleRequestDetail>();
            if (selectedDetail == null)
            {
                this.uC_STK_FullArticleSelector1.SelectedId = -1;
                this.stockSelector1.SelectedId = -1;
                this.uC_STM_QuantityAndUnitEditor1.SetDate(null, null, 0d);
                this.txtTozihat.Text = "";
                return;
            }

            this.uC_STK_FullArticleSelector1.SelectedId = selectedDetail.ArticleId;
            this.stockSelector1.SelectedId = selectedDetail.StockId;
            this.txtTozihat.Text = selectedDetail.RowDescription;
            // The quantity shown matches the quantity Ok writes back: requested for None, approved
            // for the reviewing cartables.
            this.uC_STM_QuantityAndUnitEditor1.SetDate(
                AssetCode.ConvertFrom(this.uC_STK_FullArticleSelector1.SelectedItem),
                (int)selectedDetail.UnitId,
                cartableType == ArticleRequest.enumCratableType.None ?
                selectedDetail.RequestedQuantity : selectedDetail.ApprovedQuantity);

            if (this.pnlInventory.Visible == true)
            {
                SetGrdInventory();
                SetLablesOfInventory();
            }
        }

        private void iConfirm_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(this.iConfirm, this.Confirm);
        }

        /// <summary>
        /// Saves without a message first, so an error stops the confirmation. Rows are then checked
        /// in order, and the check stops at the first fault. Example: row 1 complete and row 2 with
        /// ArticleId 0 gives a message for row 2 only, and row 3 is not checked.
        /// </summary>
        private void Confirm()
        {
            Save(false);

            string message = "";

            foreach (ArticleRequestDetail detail in request.Rows(BELDEVAN.Client.IDofLogedUser))
            {
                if (detail.ArticleId < 1)
                {
                    message = String.Format("در رديف {0} كالا انتخاب نشده است", detail.RowNum);
                    break;
                }
                if (detail.ApprovedQuantity == 0)
                {
                    message = String.Format("در رديف {0} تعداد كالاي درخواستي تعيين نشده است", detail.RowNum);
                    break;
                }

                if (detail.StockId < 1)
                {
                    message = String.Format("در رديف {0} انبار انتخاب نشده است", detail.RowNum);
                    break;
                }
            }

            if (message != "")
            {
                message = message + Environment.NewLine + "امكان تاييد درخواست وجود ندارد";
                throw new Exception(message);
            }

         
            try
            {
                this.StartWaitForm();
                this.request.IsReviewed = true;
                
                // The request's stock is taken from the current selector value, which is the stock
                // of the focused row.
                if (_AutoReviewedBoss || cartableType == ArticleRequest.enumCratableType.UnitManagerBoss)
                    this.request.IsReviewedBoss = true;

                this.request.StockId = this.stockSelector1.SelectedId;
                this.request.StockName = this.stockSelector1.SelectedItem == null ? "" : this.stockSelector1.SelectedItem.Title;
                this.request.ConfirmName = BELDEVAN.Client.LogedUser.FullName();

                // Keeps the returned request, whose Id goes into the message and the printed
                // report.
                this.request =
                    ArticleRequest.SaveArticle(
                    this.request, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser);

                Personnel receiver = null;
                if (cartableType == ArticleRequest.enumCratableType.UnitManager && !_AutoReviewedBoss)
                {
                    try
                    {
                        receiver = orG_PersonnelSelector2.SelectedItem;
                        if (receiver == null || receiver.Id != request.ReceiverId)
                            receiver = request.GetReceiver();
                    }
                    catch
                    {
                    }
                }
                this.StopWaitForm();
                if (receiver == null)
                    CallSendMessage(string.Format(
                        "درخواست كالا با شناسه {0} با موفقيت تاييد شد.", request.Id));
                else
                    CallSendMessage(string.Format(
                        "درخواست كالا با شناسه {0} با موفقيت تأييد و جهت تأييد بعدی برای رئيس امور اداری («{1}») ارسال شد",
                        request.Id, receiver.OfficeBossName));

                // Shows the printable report of the confirmed request and then closes the control;
                // an error reported in the catch leaves the control open.
                Design.RPT_Printable.ShowReport(BELDEVAN.Client.MainForm as BaseForm, request);
                this.Close();
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError(ex);
            }

        }

        /// <summary>
        /// Reopens the editors that Load disabled for reviewing cartables; the requester and
        /// receiver panels stay locked.
        /// </summary>
        private void iEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.pAssetCode.Enabled=
                this.uC_STM_QuantityAndUnitEditor1.Enabled =
                this.grDescription.Enabled = 
                true;
            this.pStock.Enabled = true;
            this.txtTozihat.Focus();
        }

        private void iArchive_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(this.iArchive, this.Archive);
        }

        /// <summary>
        /// Marks the request archived and saves it. The returned object is not kept, so the message
        /// uses the current request's Id.
        /// </summary>
        private void Archive()
        {
            try
            {
                this.StartWaitForm();
                this.request.IsArchived = true;
                ArticleRequest.SaveArticle(
                    this.request, BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser);
                
                this.StopWaitForm();
                CallSendMessage(string.Format(
                    "درخواست كالا با شناسه {0} با موفقيت آرشيو شد.", request.Id));

                this.Close();
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError(ex);
            }
        }

        private void btnConfigRemove_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnConfigRemove, DeleteFormSettings);
        }

        private void btnConfigSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnConfigSave, SaveFormSettings);
        }

        void SaveFormSettings()
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
        }

        /// <summary>
        /// Deletes this grid's layout file and the other files stored under the control name;
        /// errors are reported and not rethrown. The message asks the user to reopen the window,
        /// because the columns already shown do not change.
        /// </summary>
        void DeleteFormSettings()
        {
            try
            {
                if (File.Exists(FormPropertiesFileFullName_Grv()))
                    File.Delete(FormPropertiesFileFullName_Grv());
                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);
                this.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
        }

        /// <summary>
        /// One file for each cartable type, since each type removes different columns. Example:
        /// name UC_STM_Request, type UnitManager and grid grvList give FRTPro.Path +
        /// "UC_STM_Request_UnitManager_grvList_3172.ini".
        /// </summary>
        string FormPropertiesFileFullName_Grv()
        {
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + cartableType.ToString() + "_" + grvList.Name + "_" + FRTPROFilesVer() + ".ini";
        }

        /// <summary>
        /// Part of every layout file name; changing it leaves earlier saved layouts unused.
        /// </summary>
        string FRTPROFilesVer()
        {
            return "3172" + "";
        }

        void FRTPRO_LOAD()
        {
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvList, FormPropertiesFileFullName_Grv());
        }

        private void iSaveConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(iSaveConfig,
                SaveFormSettings);
        }

        private void iRemoveConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(iRemoveConfig,
                DeleteFormSettings);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A newly picked article resets the quantity and unit editor to that article's units.
        /// </summary>
        private void uC_STK_FullArticleSelector1_SelectedItemChanged(RATES.UI.STK.Controls.UC_STK_ArticlesSelector control, Articles item)
        {
            this.uC_STM_QuantityAndUnitEditor1.SetDate(AssetCode.ConvertFrom(item));
        }

        /// <summary>
        /// Called only after grvList_FocusedRowChanged has found a row, because it reads the asset
        /// code and stock of selectedDetail.
        /// </summary>
        private void SetGrdInventory()
        {
            inventoryList = RATES.BL.STM.Inventory.LoadInventoryOfAssetCodeInStocks(BELDEVAN.Client.IDofLogedUser, selectedDetail.AssetCode, BELDEVAN.Client.LogedUserT3Id, this.selectedDetail.StockId);
            this.grdInventory.DataSource = inventoryList;
            this.grdInventory.RefreshDataSource();
            Application.DoEvents();
        }

        private void SetLablesOfInventory()
        {
            this.lblAssetCodeName.Text = selectedDetail.AssetCodeName;
            this.lblAssetCodeId.Text = selectedDetail.AssetCode;
            this.lblUnitName.Text = selectedDetail.UnitName;
            RATES.BL.STM.Inventory selectedInventory = this.gridView1.GetSelectedItem<RATES.BL.STM.Inventory>();
            // Shows "0" when the inventory grid has no selected row, for example when nothing was
            // loaded for the article.
            this.lblInventoryQuantity.Text = selectedInventory == null ? "0" : selectedInventory.InventoryQuantityInDouble.ToString();
        }

        #endregion


    }
}
