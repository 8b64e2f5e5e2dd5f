/*
 * A dialog for choosing one warehouse (Stock) from those the logged user may access, or for
 * managing that list when opened through CreateByForm. SelectByForm loads the list first: none
 * throws, one is returned without any dialog, and more opens the dialog and returns SelectedStock
 * on OK. The list lives in dataSource. It is filled on the first Load by SetDataSource(false),
 * refilled in place by SetDataSource(true) after a create, rename or delete, and then handed to
 * the grid. The grid's selection event keeps _SelectedStock and the Select button in step, and
 * both double-click events go through btnSelect_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.STK;
using RATES.UI.STK.Controls;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Helper;

namespace RATES.UI.STK.Forms
{
    public class frm_STK_StockSelector : BaseForm
    {
        /// <summary>
        /// Written only by the grid's selection handler and by the single-item shortcut in
        /// SetDataSource.
        /// </summary>
        private Stock _SelectedStock;
        private List<Stock> dataSource = null;
        /// <summary>
        /// Makes Load fill the list only once.
        /// </summary>
        private bool loadCalled = false;
        /// <summary>
        /// Set only by CreateByForm. It turns off both the Select button's action and the automatic
        /// close when only one stock exists.
        /// </summary>
        private bool manageOnly = false;
        #region Initialization, Constructors, Destructors ...

        public static Stock SelectByForm(IWin32Window owner)
        {
            List<Stock> stocks = Stock.LoadAllForUserId(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser);

            // With no accessible stock the caller gets an exception, so a null result always means
            // the dialog was not closed with OK.
            if (stocks.Count == 0)
            {
                throw new Exception(string.Format("FSTKSS03245L20:{0}هيج انباري در سيستم تعريف نشده است، يا شما به هيج کدام از انبارهاي تعريف شده دسترسي نداريد.{0}مي\u200Fتوانيد از منوي نگهداري کالا، اطلاعات پايه، نسبت به تعريف انبار يا تنظيم مجوزها اقدام فرمائيد. ", Environment.NewLine));
            }

            if (stocks.Count == 1)
            {
                return stocks[0];
            }

            // The list is passed in already loaded, and SetDataSource(false) keeps a non-null list
            // as given, so it is not fetched twice.
            frm_STK_StockSelector frmStks = new frm_STK_StockSelector(stocks);

            if (frmStks.ShowDialog(owner) == DialogResult.OK)
                return frmStks.SelectedStock;
            else
                return null;
        }

        public static void CreateByForm(IWin32Window owner)
        {
            try
            {
                // The parameterless constructor leaves dataSource null, so Load fetches the list
                // itself.
                frm_STK_StockSelector frmStks = new frm_STK_StockSelector();
                frmStks.btnSelect.Visible = false;
                frmStks.manageOnly = true;
                frmStks.ShowDialog(owner);
            }
            catch
            {
                throw;
            }
        }

        public frm_STK_StockSelector()
            : this(null)
        {


        }

        public frm_STK_StockSelector(List<Stock> dataSource)
        {
            InitializeComponent();
            this.dataSource = dataSource;
        }
        #endregion

        public Stock SelectedStock
        {
            get { return _SelectedStock; }
            set
            {
                // The value is pushed to the grid instead of the field; _SelectedStock changes
                // only through the grid's SelectedItemChaged handler.
                if (SelectedStock != value)
                {
                    uC_STK_StockCNAList1.SelectedStock = value;
                }// end if (_SelectedStock != value)
            }
        }


        private void SetDataSource(bool byRef)
        {

            try
            {
                // There are three cases. A null list is loaded. A non-null list with byRef true is
                // cleared and refilled in place, so the grid, which holds the same object, sees
                // the new rows. A non-null list with byRef false is left as it is.
                if (dataSource == null)
                    dataSource = Stock.LoadAllForUserId(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser);
                else
                    if (byRef)
                    {
                        dataSource.Clear();
                        foreach (Stock item in Stock.LoadAllForUserId(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser))
                            dataSource.Add(item);
                    }
            }
            catch (Exception ex)
            {
                // A load failure is reported, and the code falls through so the grid still gets a
                // list, empty if nothing was loaded.
                CallSendError(string.Format("FSTKSTS23478L88:{0}{1}", Environment.NewLine, ex.Message));
            }

            if (dataSource == null)
                dataSource = new List<Stock>();

            // Outside the create entry, a single accessible warehouse is taken at once and the dialog
            // closes with OK, so the list is never shown; otherwise the grid is filled instead.
            if (dataSource.Count == 1 && !manageOnly)
            {
                _SelectedStock = dataSource[0];
                if (_SelectedStock != null)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
            }

            // The grid receives the same list object each time, and RefreshData then redraws it.
            uC_STK_StockCNAList1.SetDataSource(dataSource);
            uC_STK_StockCNAList1.RefreshData();

        } // end private void SetDataSource(bool byRef)

        private void RefreshData()
        {
            try
            {
                SetDataSource(true);
            }
            catch (Exception ex)
            {
                EV_SendMessage(this, ex.Message, MessageType.Error);
            }
        }



        private void Delete()
        {
            // Nothing happens without a selection. The user must answer Yes, and the list reloads
            // only when Stock.Delete returns true.
            if (SelectedStock == null) return;


            try
            {
                if (EV_SendMessage(this, "آيا مي‌خواهيد انبار  \"" + SelectedStock.Name + "\" را حذف كنيد؟", MessageType.Question) == DialogResult.Yes)
                    if (Stock.Delete(BELDEVAN.Client.LogedUserT3Id, SelectedStock.Id, BELDEVAN.Client.IDofLogedUser))
                    {
                        EV_SendMessage(this, "رسيد مورد نظر حذف شد", MessageType.Message);

                        RefreshData();
                    }


            }
            catch (Exception ex)
            {
                EV_SendMessage(this, ex.Message, MessageType.Error);
            }




        } // end void Delete()


        private void Edit()
        {
            if (SelectedStock == null) return;

            try
            {
                string NewName = frmGetSingleData.GetData(this, "لطفا نام جديد انبار را وارد كنيد", SelectedStock.Name, "", true);

                if ((NewName != null) && (NewName.Length > 0))
                {
                    // The new name is set on the selected object before saving, so if Save fails
                    // or throws, the object keeps that name in memory until the next reload.
                    SelectedStock.Name = NewName;
                    if (SelectedStock.Save(BELDEVAN.Client.LogedUser.Id))
                    {
                        CallObjectSaved();
                        RefreshData();
                    }
                }

            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        /// <summary>
        /// This matches the CreateNewStockAfterCreate signature so Helper can call it after a
        /// successful save. It reloads the whole list in place rather than adding the given stock.
        /// </summary>
        internal void SetDataSourceByRef(RATES.BL.STK.Stock stk)
        {
            SetDataSource(true);
        }

        void NewStock()
        {
            Helper.CreateNewStock(this, new Helper.CreateNewStockAfterCreate(SetDataSourceByRef));
        }


        #region Event Handelrs ...
        private void frm_STK_StockSelector_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (loadCalled) return;

            loadCalled = true;

            // Passing false keeps a list supplied by the constructor. When it holds one stock
            // outside manage mode, the dialog closes with OK right here.
            SetDataSource(false);

            this.Cursor = Cursors.Default;

            btnSelect.Focus(); btnSelect.Select();

        }

       

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // In manage mode the button is hidden, so double clicks on the grid select nothing
            // either.
            if (!btnSelect.Visible) return;

            if (_SelectedStock != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void uC_STK_StockCNAList1_SelectedItemChaged(UC_STK_StockCNAList control, Stock newItem, Stock oldItem)
        {
            _SelectedStock = newItem;
            // The Select button is enabled exactly while the grid reports a selected stock.
            btnSelect.Enabled = (_SelectedStock != null);
        }

        private void uC_STK_StockCNAList1_DoubleClick(object sender, EventArgs e)
        {
            btnSelect_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

            if (BELDEVAN.RUNTIME)
            {
                // RefreshData catches its own exceptions, so StopWaitCu is always reached.
                StartWaitCu();
                RefreshData();
                StopWaitCu();
            }
        }


        private void uC_STK_StockCNAList1_DoubleClickOnGrv(UC_STK_StockCNAList control)
        {
            // btnSelect_Click ignores its arguments, so passing null event args is harmless.
            btnSelect_Click(control, null);
        }

        private void btnAddStock_Click(object sender, EventArgs e)
        {
            NewStock();
        }

        private void btnDelStock_Click(object sender, EventArgs e)
        {

            StartWaitCu();

            // Delete catches its own exceptions, so the wait cursor is always stopped, even though
            // the confirmation question appears while it is running.
            Delete();

            StopWaitCu();

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            StartWaitCu();
            Edit();
            StopWaitCu();
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private RATES.UI.STK.Controls.UC_STK_StockCNAList uC_STK_StockCNAList1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton btnAddStock;
        private DevExpress.XtraEditors.SimpleButton btnDelStock;
        private DevExpress.XtraEditors.SimpleButton btnEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The add, delete and edit buttons start hidden and disabled, and Select starts disabled
        /// until the grid reports a selection. Each button's ImageIndex picks from imageList1 in
        /// key order: 0 refresh, 1 add, 2 delete, 3 edit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_STK_StockSelector));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnDelStock = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddStock = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.uC_STK_StockCNAList1 = new RATES.UI.STK.Controls.UC_STK_StockCNAList();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_STK_StockCNAList1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(636, 387);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Controls.Add(this.btnDelStock);
            this.panelControl1.Controls.Add(this.btnAddStock);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 351);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(636, 36);
            this.panelControl1.TabIndex = 1;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageIndex = 3;
            this.btnEdit.ImageList = this.imageList1;
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(516, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(33, 25);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.ToolTip = "ويرايش";
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Refresh.ico");
            this.imageList1.Images.SetKeyName(1, "Add.ico");
            this.imageList1.Images.SetKeyName(2, "Delete.ico");
            this.imageList1.Images.SetKeyName(3, "edit.ico");
            // 
            // btnDelStock
            // 
            this.btnDelStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelStock.Enabled = false;
            this.btnDelStock.ImageIndex = 2;
            this.btnDelStock.ImageList = this.imageList1;
            this.btnDelStock.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelStock.Location = new System.Drawing.Point(476, 8);
            this.btnDelStock.Name = "btnDelStock";
            this.btnDelStock.Size = new System.Drawing.Size(33, 25);
            this.btnDelStock.TabIndex = 4;
            this.btnDelStock.ToolTip = "حذف انبار";
            this.btnDelStock.Visible = false;
            this.btnDelStock.Click += new System.EventHandler(this.btnDelStock_Click);
            // 
            // btnAddStock
            // 
            this.btnAddStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddStock.Enabled = false;
            this.btnAddStock.ImageIndex = 1;
            this.btnAddStock.ImageList = this.imageList1;
            this.btnAddStock.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddStock.Location = new System.Drawing.Point(555, 8);
            this.btnAddStock.Name = "btnAddStock";
            this.btnAddStock.Size = new System.Drawing.Size(33, 25);
            this.btnAddStock.TabIndex = 3;
            this.btnAddStock.ToolTip = "جديد";
            this.btnAddStock.Visible = false;
            this.btnAddStock.Click += new System.EventHandler(this.btnAddStock_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.ImageIndex = 0;
            this.btnRefresh.ImageList = this.imageList1;
            this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(593, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(34, 25);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.ToolTip = "بازخاني اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Enabled = false;
            this.btnSelect.Location = new System.Drawing.Point(100, 5);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 25);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(6, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // uC_STK_StockCNAList1
            // 
            this.uC_STK_StockCNAList1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uC_STK_StockCNAList1.Appearance.Options.UseFont = true;
            this.uC_STK_StockCNAList1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.uC_STK_StockCNAList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_STK_StockCNAList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_STK_StockCNAList1.LableText = null;
            this.uC_STK_StockCNAList1.Location = new System.Drawing.Point(0, 0);
            this.uC_STK_StockCNAList1.MessageCode = "UC_STK_StockCNAList";
            this.uC_STK_StockCNAList1.Name = "uC_STK_StockCNAList1";
            this.uC_STK_StockCNAList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_STK_StockCNAList1.SelectableInv = true;
            this.uC_STK_StockCNAList1.Size = new System.Drawing.Size(636, 351);
            this.uC_STK_StockCNAList1.TabIndex = 2;
            this.uC_STK_StockCNAList1.SelectedItemChaged += new RATES.UI.STK.Controls.UC_STK_StockCNAList.SelectedItemChagedHandler(this.uC_STK_StockCNAList1_SelectedItemChaged);
            this.uC_STK_StockCNAList1.DoubleClick += new System.EventHandler(this.uC_STK_StockCNAList1_DoubleClick);
            this.uC_STK_StockCNAList1.DoubleClickOnGrv += new RATES.UI.STK.Controls.UC_STK_StockCNAList.EventHandler(this.uC_STK_StockCNAList1_DoubleClickOnGrv);
            // 
            // frm_STK_StockSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 387);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب انبار";
            this.Name = "frm_STK_StockSelector";
            this.ShowIcon = false;
            this.Text = "انتخاب انبار";
            this.Load += new System.EventHandler(this.frm_STK_StockSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
