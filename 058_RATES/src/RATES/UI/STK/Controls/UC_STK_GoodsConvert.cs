/*
 * A Windows Forms control with two tabs that map goods to an accrual category. On the first tab,
 * picking a level-3 category loads its active articles into grdAccrual. Map adds goods chosen in a
 * dialog to that grid, and Save persists them. On the second tab, a user picks an .xlsx file, Load
 * reads its code/category rows into goodslist, and Save persists each row and shows the returned
 * code. SelectedItemRates holds mapped-but-unsaved goods. While it is non-empty, Map and transfer
 * are refused. Delete can only remove rows that are in it.
 */
using System;
using System.Linq;
using TELVEVIO.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.STK;
using RATES.BL.Interfaces;
using RATES.BL.Helper;
using RATES.BL.Search;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.STK.Controls
{
    public class UC_STK_GoodsConvert : TELVEVIO.UI.Controls.BaseControl
    {
        //-------------------- Variables
        Articles _SelectedArticle;
        /// <summary>
        /// Backing list for grdAccrual; read and write it through ListAccrualArticles, whose getter
        /// replaces null with a new empty list.
        /// </summary>
        List<Articles> _ListAccrualArticle;
        Articles _SelectedAccrualArticle;
        /// <summary>
        /// Rows read from the Excel file, bound to grdAccrualExcel. Reset paths assign a new list,
        /// so they must rebind DataSource each time or the grid keeps showing the old list.
        /// </summary>
        List<AccrualGoods> goodslist = new List<AccrualGoods>();
        /// <summary>
        /// Goods added in the current mapping session and not yet saved. Save, a category change
        /// and each rejected Map reset it to empty; an empty list is what permits the next Map or
        /// transfer.
        /// </summary>
        List<Articles> SelectedItemRates = new List<Articles>();

        private System.ComponentModel.IContainer components;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdAccrual;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAccrual;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnMap;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnDelete;
        private DevExpress.XtraEditors.PanelControl panelbase;
        private System.Windows.Forms.GroupBox cmbOrgType;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdAccrualExcel;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAccrualExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colAccruallevel3;
        private DevExpress.XtraGrid.Columns.GridColumn colRatesGoodsCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btnLoadExcel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnLoad;
        private DevExpress.XtraGrid.Columns.GridColumn colAccuralCode;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnRefresh;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSaveExcel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAccrualTransfere;
        private UC_STK_3LevelSelector uC_STK_3LevelAccrual;
        //-------------------- Constructor
        public UC_STK_GoodsConvert()
        {
            InitializeComponent();
            // The mapping buttons stay disabled until RefreshLevel3AccrualArticle loads a list for
            // a usable category.
            EnableButton(false);
            grdAccrualExcel.DataSource = goodslist;
            this.grvAccrualExcel.RefreshData();
        }

        /// <summary>
        /// The chosen file path lives in the button editor's Text, so btnLoad_Click can test it for
        /// an empty string.
        /// </summary>
        public string userSelectedFilePath
        {
            get
            {
                return this.btnLoadExcel.Text;
            }
            set
            {
                this.btnLoadExcel.Text = value;
            }
        }
        //-------------------- Switch Private Methods
        void RefreshLevel3AccrualArticle()
        {
            // Reloads grdAccrual with the active articles of the selected level-3 category and
            // enables or disables the mapping buttons to match.
            StartWaitForm();
            StartWaitCu();
            try
            {
                // Nulling the field makes the getter hand out a fresh list, so the Add calls below
                // never append to the previous category's rows.
                this._ListAccrualArticle = null;
                this._SelectedAccrualArticle = null;
                if (uC_STK_3LevelAccrual.SelectedLevel3 != null)
                {
                    // A category whose code starts with "1" cannot be mapped: the grid is emptied,
                    // buttons are disabled, and the wait forms are stopped here because the return
                    // skips the stop calls at the end. An empty code makes Substring throw, which
                    // lands in the catch below.
                    if(uC_STK_3LevelAccrual.SelectedItem.Code.Substring(0, 1) == "1")
                    {
                        StopWaitForm();
                        StopWaitCu();
                        ListAccrualArticles = null;
                        EnableButton(false);
                        CallSendError("قادر به معادلسازي نيست");
                        return;
                    }
                    List<Articles> Ar = Articles.GetAccrualByParent(BELDEVAN.Client.LogedUserT3Id, uC_STK_3LevelAccrual.SelectedLevel3Id, 3);

                    // Assigning null through the setter still binds an empty list, because the
                    // setter reads back through the lazy getter; the buttons stay disabled in this
                    // case.
                    if (Ar == null)
                        ListAccrualArticles = Ar;
                    else
                    {
                        EnableButton(true);
                        foreach (Articles art in Ar)
                        {
                            // Inactive articles are left out of the grid.
                            if (art.Active)
                            {
                                this.ListAccrualArticles.Add(art);
                            }
                        }
                        // Self-assignment only runs the setter, which rebinds grdAccrual and
                        // refreshes it after the Add calls.
                        ListAccrualArticles = ListAccrualArticles;
                    }
                }
                else
                    ListAccrualArticles = null;
            }
            catch (Exception Exp)
            {
                StopWaitForm();
                StopWaitCu();
                CallSendError(Exp);
                ListAccrualArticles = null;
            }
            StopWaitForm();
            StopWaitCu();
        }
        //-------------------- Event Handeling
        private void uC_STK_3LevelAccrual_SelectedItemChanged(RATES.UI.STK.Controls.UC_STK_3LevelSelector control, Articles item)
        {
            // Changing category drops any unsaved mapped goods before the list is reloaded.
            SelectedItemRates = new List<Articles>();
            RefreshLevel3AccrualArticle();
        }
        private void btnMap_Click(object sender, EventArgs e)
        {
            // Mapping is refused while unsaved items exist, so each Map is followed by a Save
            // before the next Map.
            if (SelectedItemRates.Count <= 0)
            {
                try
                {
                    StartWaitForm();
                    RATES.UI.STK.Forms.frm_STK_GoodsTransfer frmTemp = new Forms.frm_STK_GoodsTransfer();
                    frmTemp.ShowDialog();
                    if (frmTemp.SelectedItem != null)
                    {
                        if (frmTemp.SelectedItem.Count > 0)
                        {
                            // Rates must agree in kind: both zero or both greater than zero.
                            // Example: category Rate 0 and first chosen item Rate 5 fails the
                            // outer test (error at 188); category 3 with item 0 fails the inner
                            // one. Only the first selected item's rate is compared.
                            byte rateuc = this.uC_STK_3LevelAccrual.SelectedItem.Rate;
                            byte raterate = frmTemp.SelectedItem[0].Rate;
                            if (!(rateuc == 0 && raterate > 0))
                            {
                                if(!(rateuc > 0 && raterate == 0))
                                {
                                    String CheckList = "";
                                    // The pending list is set before the remainder check, so every
                                    // rejection path below must reset it to empty.
                                    SelectedItemRates = frmTemp.SelectedItem;
                                    foreach (var item in SelectedItemRates)
                                    {
                                        // Each item for which LoadRemainArticle returns true is
                                        // collected; codes are joined with " , ", e.g. A and B
                                        // give "A , B". Any hit rejects the whole selection.
                                        if (Articles.LoadRemainArticle(item.Code, -1))
                                        {
                                            if (CheckList.Length <= 0)
                                                CheckList = CheckList + item.Code;
                                            else
                                                CheckList = CheckList + " , " + item.Code;
                                        }
                                    }
                                    if (CheckList.Length <= 0)
                                    {
                                        // Added rows are only shown in the grid; nothing is stored
                                        // until btnSave_Click.
                                        ListAccrualArticles.AddRange(frmTemp.SelectedItem);
                                        grdAccrual.RefreshDataSource();
                                    }                                       
                                    else
                                    {
                                        CallSendError("کالاهاي  "+ CheckList + " مانده دارند.");
                                        SelectedItemRates = new List<Articles>();
                                        StopWaitForm();
                                        return;
                                    }                                   
                                }
                                else
                                {
                                    CallSendError("شما قادر به معادلسازي کالا با نرخ صفر در گروه فرعي با نرخ بزرگتر از صفر نيستيد.");
                                    SelectedItemRates = new List<Articles>();
                                    StopWaitForm();
                                    return;
                                }
                            }                            
                            else
                            {
                                CallSendError("شما قادر به معادلسازي کالا با نرخ بزرگتر از صفر در گروه فرعي با نرخ صفر نيستيد.");
                                SelectedItemRates = new List<Articles>();
                                StopWaitForm();
                                return;
                            }
                        }
                    }
                    // Also reached when the dialog returns no selection, so the wait form is
                    // always closed on the normal path.
                    StopWaitForm();
                }
                catch (Exception Exp)
                {
                    StopWaitForm();
                    CallSendError(Exp.Message);
                }
            }
            else
            {
                CallSendError("قبل از معادلسازي ابتدا ذخيره نمایید");
                return;
            }            
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves each pending item against the currently selected category, clears the pending
            // list and cached data, then reloads the category so the grid shows stored rows only.
            if (SelectedItemRates.Count <= 0)
            {
                CallSendError("موردي براي ذخيره وجود ندارد.");
                return;
            }
            try
            {
                StartWaitForm();
                foreach(var item in SelectedItemRates)
                {
                    // If a call throws partway, items before it have already been passed to
                    // SaveConvert while SelectedItemRates keeps all items; nothing here undoes the
                    // earlier calls.
                    Articles.SaveConvert(item, uC_STK_3LevelAccrual.SelectedItem);
                }
                SelectedItemRates = new List<Articles>();
                RATES.BL.Cache.CacheControl.ClearAllCachedData(BELDEVAN.Client.LogedUserT3Id, 68);
                CallSendMessage("با موفقيت ذخيره شد");
                StopWaitForm();
                RefreshLevel3AccrualArticle();
            }
            catch (Exception Exp)
            {
                StopWaitForm();
                CallSendError(Exp.Message);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only rows still pending can be removed. Saved rows, or no focused row
            // (Contains(null) is false), produce an error.
            RATES.BL.STK.Articles art = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.STK.Articles>(grvAccrual);

            if (SelectedItemRates.Contains(art))
            {
                // Removed from both lists so the pending set and the grid stay in step.
                SelectedItemRates.Remove(art);
                ListAccrualArticles.Remove(art);
                grdAccrual.RefreshDataSource();
            }
            else
            {
                CallSendError("قادر به حذف نيست");
                return;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnAccrualTransfere_Click(object sender, System.EventArgs e)
        {
            // Same guard as Map: pending items must be saved first. The designer hides this button
            // (Visible = false).
            if(SelectedItemRates.Count > 0)
            {
                CallSendError("قبل از جابه جايي ابتدا ذخيره نمایید");
                return;
            }
            RATES.UI.STK.Forms.frm_STK_AccrualGoodsTransfer frmTemp = new Forms.frm_STK_AccrualGoodsTransfer();
            frmTemp.ShowDialog();
            if (frmTemp.SelectedItem != null)
            {
                if (frmTemp.SelectedItem.Count > 0)
                {
                    // Unlike Map, the dialog's items become pending with no rate or remainder
                    // check.
                    SelectedItemRates = frmTemp.SelectedItem;
                    ListAccrualArticles.AddRange(frmTemp.SelectedItem);
                    grdAccrual.RefreshDataSource();
                }
            }
        }
        /// <summary>
        /// Toggles the four mapping actions together; Close is never disabled.
        /// </summary>
        public void EnableButton(bool enable)
        {
            btnMap.Enabled = enable;
            btnAccrualTransfere.Enabled = enable;
            btnDelete.Enabled = enable;
            btnSave.Enabled = enable;
        }

        private void btnLoadExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            loadNewFile();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // userSelectedFilePath is empty until loadNewFile stores a chosen file.
            if (userSelectedFilePath == "")
            {
                CallSendError("لطفاً فايل مورد نظر را انتخاب کنيد");
                return;
            }

            StartWaitForm();
            // loadFromFile appends to goodslist. Disabling btnLoad after a successful read stops a
            // second click from appending the same rows again; Refresh or a failed Excel save
            // turns it back on. With zero rows read, Load stays enabled and no message is shown.
            loadFromFile();
            if (goodslist.Count != 0)
            {
                grdAccrualExcel.DataSource = goodslist;
                this.grvAccrualExcel.RefreshData();
                CallSendMessage("اطلاعات فايل با موفقیت بازخوانی شد");
                StopWaitForm();
                btnLoad.Enabled = false;
            }
            StopWaitForm();
        }

        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            // Two passes: all codes are checked before any is saved, so one code with a remainder
            // rejects the whole file and nothing is stored.
            if (goodslist.Count <= 0)
            {
                CallSendError("موردي براي ذخيره وجود ندارد.");
                return;
            }
            try
            {
                StartWaitForm();
                String CheckList = "";
                foreach (AccrualGoods item in goodslist)
                {
                    if (Articles.LoadRemainArticle(item.RatesGoodsCode, -1))
                    {
                        if (CheckList.Length <= 0)
                            CheckList = CheckList + item.RatesGoodsCode;
                        else
                            CheckList = CheckList + " , " + item.RatesGoodsCode;
                    }
                }
                if (CheckList.Length > 0)
                {
                    // The loaded rows are discarded on rejection, so the file must be read again
                    // after it is corrected.
                    CallSendError("کالاهاي  " + CheckList + " مانده دارند.");
                    btnLoad.Enabled = true;
                    goodslist = new List<AccrualGoods>();
                    grdAccrualExcel.DataSource = goodslist;
                    grdAccrualExcel.RefreshDataSource();
                    StopWaitForm();
                    return;
                }

                foreach (AccrualGoods item in goodslist)
                {
                    // The string returned for each row is written into AccrualCode, which the grid
                    // shows in its own column once refreshed.
                    String result = Articles.SaveConvertExcel(item.RatesGoodsCode, item.Accruallevel3);
                    item.AccrualCode = result;
                }

                StopWaitForm();
                CallSendMessage("با موفقيت ذخيره شد");
                this.grdAccrualExcel.RefreshDataSource();
                this.grvAccrualExcel.RefreshData();
            }
            catch (Exception Exp)
            {
                // On any exception the loaded rows are dropped and Load is re-enabled. Rows
                // already passed to SaveConvertExcel before the failure are not undone here.
                StopWaitForm();
                btnLoad.Enabled = true;
                goodslist = new List<AccrualGoods>();
                grdAccrualExcel.DataSource = goodslist;
                grdAccrualExcel.RefreshDataSource();
                CallSendError(Exp.Message);
            }            
        }

        /// <summary>
        /// Discards the loaded rows so a file can be read again; the path in btnLoadExcel is kept.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnLoad.Enabled = true;
            goodslist = new List<AccrualGoods>();
            grdAccrualExcel.DataSource = goodslist;
            grdAccrualExcel.RefreshDataSource();
        }

        private void loadFromFile()
        {
            // The first sheet is read below its header row, in the grid's order: the goods code in
            // column 1 and the asset subcategory in column 2. Rows are appended to goodslist, and a
            // row without a goods code is skipped.
            try
            {
                // Reads the file with EPPlus. A workbook with no sheets makes First() throw, and
                // an empty sheet has a null Dimension; both end in the catch. Rows appended before
                // an exception stay in goodslist.
                using (OfficeOpenXml.ExcelPackage p = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(userSelectedFilePath)))
                {
                    OfficeOpenXml.ExcelWorksheet wrk = p.Workbook.Worksheets.First();
                    // Row 1 is the header; EPPlus rows and columns are 1-based.
                    for (int i = 2; i <= wrk.Dimension.End.Row; i++)
                    {
                        if (wrk.Cells[i, 1].Value == null)
                            continue;
                        AccrualGoods item = new AccrualGoods();
                        item.RatesGoodsCode = wrk.Cells[i, 1].Value.ToString().Trim();
                        item.Accruallevel3 = (wrk.Cells[i, 2].Value == null) ? string.Empty : wrk.Cells[i, 2].Value.ToString().Trim();
                        goodslist.Add(item);
                    }
                }
            }
            catch (Exception Exp)
            {
                CallSendError(Exp.Message);
            }
        }

        private void loadNewFile()
        {
            // Only .xlsx is offered, which is the format EPPlus reads. Cancelling keeps the
            // previous path.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel Files|*.xlsx";

            // Check if a file was selected
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                userSelectedFilePath = openFileDialog.FileName;
            }
        }
        /// <summary>
        /// Getter never returns null. The setter stores the value and rebinds grdAccrual through
        /// the getter, so assigning null shows an empty grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        List<Articles> ListAccrualArticles
        {
            get
            {
                if (_ListAccrualArticle == null)
                    _ListAccrualArticle = new List<Articles>();
                return _ListAccrualArticle;
            }
            set
            {
                _ListAccrualArticle = value;
                this.grdAccrual.DataSource = ListAccrualArticles;
                grdAccrual.RefreshDataSource();
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The selector's SelectedItemChanged drives
        /// RefreshLevel3AccrualArticle, and each button goes to its Click handler. grdAccrual binds
        /// columns to the Articles properties Code, Name and OrgCode. grdAccrualExcel binds to the
        /// AccrualGoods properties RatesGoodsCode, Accruallevel3 and AccrualCode.
        /// AutoPopulateColumns is off, so renaming one of those properties blanks its column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_GoodsConvert));
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uC_STK_3LevelAccrual = new UC_STK_3LevelSelector();
            this.btnMap = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnDelete = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnAccrualTransfere = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grdAccrual = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvAccrual = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelbase = new DevExpress.XtraEditors.PanelControl();
            this.cmbOrgType = new System.Windows.Forms.GroupBox();
            this.grdAccrualExcel = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvAccrualExcel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccuralCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccruallevel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRatesGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLoadExcel = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.btnLoad = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnRefresh = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSaveExcel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.raTableLayoutPanel3.SuspendLayout();
            this.raTableLayoutPanel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grdAccrual.BeginInit();
            this.grvAccrual.BeginInit();
            this.gridView2.BeginInit();
            this.tabPage2.SuspendLayout();
            this.panelbase.BeginInit();
            this.panelbase.SuspendLayout();
            this.cmbOrgType.SuspendLayout();
            this.grdAccrualExcel.BeginInit();
            this.grvAccrualExcel.BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.btnLoadExcel.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(895, 418);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "img_69866.png");
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.raTableLayoutPanel1.Appearance.Options.UseFont = true;
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 1;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(895, 418);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(889, 412);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.tabPage1.Controls.Add(this.raTableLayoutPanel3);
            this.tabPage1.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(881, 385);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "براساس طبقه";
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.Appearance.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.raTableLayoutPanel3.Appearance.Options.UseBackColor = true;
            this.raTableLayoutPanel3.ColumnCount = 2;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.88571F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.11429F));
            this.raTableLayoutPanel3.Controls.Add(this.raTableLayoutPanel4, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.grdAccrual, 1, 0);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 1;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(875, 379);
            this.raTableLayoutPanel3.TabIndex = 0;
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 1;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel4.Controls.Add(this.groupBox1, 0, 0);
            this.raTableLayoutPanel4.Controls.Add(this.btnMap, 0, 1);
            this.raTableLayoutPanel4.Controls.Add(this.btnSave, 0, 2);
            this.raTableLayoutPanel4.Controls.Add(this.btnDelete, 0, 3);
            this.raTableLayoutPanel4.Controls.Add(this.btnClose, 0, 4);
            this.raTableLayoutPanel4.Controls.Add(this.btnAccrualTransfere, 0, 5);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(670, 3);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 7;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.37037F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.291005F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.291005F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.291005F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.026455F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.291005F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.43915F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(202, 373);
            this.raTableLayoutPanel4.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uC_STK_3LevelAccrual);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 69);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "طبقات کالا دارايي";
            // 
            // uC_STK_3LevelAccrual
            // 
            this.uC_STK_3LevelAccrual.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_STK_3LevelAccrual.Appearance.Options.UseFont = true;
            this.uC_STK_3LevelAccrual.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_STK_3LevelAccrual.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_STK_3LevelAccrual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_STK_3LevelAccrual.IsAccrual = true;
            this.uC_STK_3LevelAccrual.LableText = "";
            this.uC_STK_3LevelAccrual.Location = new System.Drawing.Point(3, 17);
            this.uC_STK_3LevelAccrual.MessageCode = "UC_STK_3LevelSelector";
            this.uC_STK_3LevelAccrual.Name = "uC_STK_3LevelAccrual";
            this.uC_STK_3LevelAccrual.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_STK_3LevelAccrual.Size = new System.Drawing.Size(190, 49);
            this.uC_STK_3LevelAccrual.TabIndex = 0;
            this.uC_STK_3LevelAccrual.SelectedItemChanged += new UC_STK_3LevelSelector.SelectedItemChangedHandeler(this.uC_STK_3LevelAccrual_SelectedItemChanged);
            // 
            // btnMap
            // 
            this.btnMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMap.Location = new System.Drawing.Point(3, 78);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(196, 13);
            this.btnMap.TabIndex = 4;
            this.btnMap.Text = "معادلسازي";
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(3, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(196, 12);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(3, 116);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(196, 13);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(3, 97);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(196, 13);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAccrualTransfere
            // 
            this.btnAccrualTransfere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAccrualTransfere.Location = new System.Drawing.Point(3, 153);
            this.btnAccrualTransfere.Name = "btnAccrualTransfere";
            this.btnAccrualTransfere.Size = new System.Drawing.Size(196, 13);
            this.btnAccrualTransfere.TabIndex = 8;
            this.btnAccrualTransfere.Text = "جا به جايي";
            this.btnAccrualTransfere.Visible = false;
            this.btnAccrualTransfere.Click += new System.EventHandler(this.btnAccrualTransfere_Click);
            // 
            // grdAccrual
            // 
            this.grdAccrual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccrual.Location = new System.Drawing.Point(3, 3);
            this.grdAccrual.MainView = this.grvAccrual;
            this.grdAccrual.Name = "grdAccrual";
            this.grdAccrual.Size = new System.Drawing.Size(661, 373);
            this.grdAccrual.TabIndex = 9;
            this.grdAccrual.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAccrual,
            this.gridView2});
            // 
            // grvAccrual
            // 
            this.grvAccrual.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grvAccrual.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grvAccrual.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvAccrual.Appearance.Empty.Options.UseBackColor = true;
            this.grvAccrual.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvAccrual.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvAccrual.Appearance.Preview.Options.UseTextOptions = true;
            this.grvAccrual.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvAccrual.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvAccrual.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvAccrual.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvAccrual.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvAccrual.Appearance.Row.Options.UseFont = true;
            this.grvAccrual.Appearance.Row.Options.UseTextOptions = true;
            this.grvAccrual.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvAccrual.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colOrgCode});
            this.grvAccrual.GridControl = this.grdAccrual;
            this.grvAccrual.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvAccrual.Name = "grvAccrual";
            this.grvAccrual.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvAccrual.OptionsBehavior.AutoPopulateColumns = false;
            this.grvAccrual.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvAccrual.OptionsCustomization.AllowGroup = false;
            this.grvAccrual.OptionsLayout.LayoutVersion = "1.0";
            this.grvAccrual.OptionsLayout.StoreAllOptions = true;
            this.grvAccrual.OptionsNavigation.UseTabKey = false;
            this.grvAccrual.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvAccrual.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvAccrual.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvAccrual.OptionsView.EnableAppearanceEvenRow = true;
            this.grvAccrual.OptionsView.EnableAppearanceOddRow = true;
            this.grvAccrual.OptionsView.ShowAutoFilterRow = true;
            this.grvAccrual.OptionsView.ShowFooter = true;
            this.grvAccrual.OptionsView.ShowGroupPanel = false;
            this.grvAccrual.OptionsView.ShowIndicator = false;
            this.grvAccrual.PreviewIndent = 0;
            this.grvAccrual.RowSeparatorHeight = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "کد ";
            this.gridColumn1.FieldName = "Code";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 518;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "نام ";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 373;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "کد قديم";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.AllowEdit = false;
            this.colOrgCode.OptionsColumn.AllowFocus = false;
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            this.colOrgCode.Width = 302;
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView2.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.gridView2.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView2.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView2.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView2.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.Row.Options.UseTextOptions = true;
            this.gridView2.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView2.GridControl = this.grdAccrual;
            this.gridView2.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsLayout.LayoutVersion = "1.0";
            this.gridView2.OptionsLayout.StoreAllOptions = true;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.PreviewIndent = 0;
            this.gridView2.RowSeparatorHeight = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.tabPage2.Controls.Add(this.panelbase);
            this.tabPage2.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(161, 129);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "براساس فايل";
            // 
            // panelbase
            // 
            this.panelbase.Controls.Add(this.cmbOrgType);
            this.panelbase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelbase.Location = new System.Drawing.Point(3, 3);
            this.panelbase.Name = "panelbase";
            this.panelbase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelbase.Size = new System.Drawing.Size(155, 123);
            this.panelbase.TabIndex = 1;
            // 
            // cmbOrgType
            // 
            this.cmbOrgType.Controls.Add(this.grdAccrualExcel);
            this.cmbOrgType.Controls.Add(this.tableLayoutPanel3);
            this.cmbOrgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOrgType.Location = new System.Drawing.Point(2, 2);
            this.cmbOrgType.Name = "cmbOrgType";
            this.cmbOrgType.Size = new System.Drawing.Size(151, 119);
            this.cmbOrgType.TabIndex = 1;
            this.cmbOrgType.TabStop = false;
            this.cmbOrgType.Text = "انتخاب فايل";
            // 
            // grdAccrualExcel
            // 
            this.grdAccrualExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccrualExcel.Location = new System.Drawing.Point(3, 48);
            this.grdAccrualExcel.MainView = this.grvAccrualExcel;
            this.grdAccrualExcel.Name = "grdAccrualExcel";
            this.grdAccrualExcel.Size = new System.Drawing.Size(145, 68);
            this.grdAccrualExcel.TabIndex = 1;
            this.grdAccrualExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAccrualExcel});
            // 
            // grvAccrualExcel
            // 
            this.grvAccrualExcel.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grvAccrualExcel.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grvAccrualExcel.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvAccrualExcel.Appearance.Empty.Options.UseBackColor = true;
            this.grvAccrualExcel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvAccrualExcel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvAccrualExcel.Appearance.Preview.Options.UseTextOptions = true;
            this.grvAccrualExcel.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvAccrualExcel.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvAccrualExcel.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvAccrualExcel.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvAccrualExcel.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvAccrualExcel.Appearance.Row.Options.UseFont = true;
            this.grvAccrualExcel.Appearance.Row.Options.UseTextOptions = true;
            this.grvAccrualExcel.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvAccrualExcel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccuralCode,
            this.colAccruallevel3,
            this.colRatesGoodsCode});
            this.grvAccrualExcel.GridControl = this.grdAccrualExcel;
            this.grvAccrualExcel.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvAccrualExcel.Name = "grvAccrualExcel";
            this.grvAccrualExcel.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvAccrualExcel.OptionsBehavior.AutoPopulateColumns = false;
            this.grvAccrualExcel.OptionsBehavior.Editable = false;
            this.grvAccrualExcel.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvAccrualExcel.OptionsCustomization.AllowColumnMoving = false;
            this.grvAccrualExcel.OptionsCustomization.AllowGroup = false;
            this.grvAccrualExcel.OptionsLayout.LayoutVersion = "1.0";
            this.grvAccrualExcel.OptionsLayout.StoreAllOptions = true;
            this.grvAccrualExcel.OptionsNavigation.UseTabKey = false;
            this.grvAccrualExcel.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvAccrualExcel.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvAccrualExcel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvAccrualExcel.OptionsView.EnableAppearanceEvenRow = true;
            this.grvAccrualExcel.OptionsView.EnableAppearanceOddRow = true;
            this.grvAccrualExcel.OptionsView.ShowAutoFilterRow = true;
            this.grvAccrualExcel.OptionsView.ShowFooter = true;
            this.grvAccrualExcel.OptionsView.ShowGroupPanel = false;
            this.grvAccrualExcel.OptionsView.ShowIndicator = false;
            this.grvAccrualExcel.PreviewIndent = 0;
            this.grvAccrualExcel.RowSeparatorHeight = 3;
            // 
            // colAccuralCode
            // 
            this.colAccuralCode.Caption = "کد کالاي دارايي";
            this.colAccuralCode.FieldName = "AccrualCode";
            this.colAccuralCode.Name = "colAccuralCode";
            this.colAccuralCode.OptionsColumn.AllowEdit = false;
            this.colAccuralCode.OptionsColumn.AllowFocus = false;
            this.colAccuralCode.Visible = true;
            this.colAccuralCode.VisibleIndex = 2;
            // 
            // colAccruallevel3
            // 
            this.colAccruallevel3.Caption = "گروه فرعی دارايي";
            this.colAccruallevel3.FieldName = "Accruallevel3";
            this.colAccruallevel3.Name = "colAccruallevel3";
            this.colAccruallevel3.OptionsColumn.AllowEdit = false;
            this.colAccruallevel3.OptionsColumn.AllowFocus = false;
            this.colAccruallevel3.SummaryItem.DisplayFormat = "{0}";
            this.colAccruallevel3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colAccruallevel3.Visible = true;
            this.colAccruallevel3.VisibleIndex = 1;
            // 
            // colRatesGoodsCode
            // 
            this.colRatesGoodsCode.Caption = "کد کالا نظام نوين";
            this.colRatesGoodsCode.FieldName = "RatesGoodsCode";
            this.colRatesGoodsCode.Name = "colRatesGoodsCode";
            this.colRatesGoodsCode.OptionsColumn.AllowEdit = false;
            this.colRatesGoodsCode.OptionsColumn.AllowFocus = false;
            this.colRatesGoodsCode.Visible = true;
            this.colRatesGoodsCode.VisibleIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.28645F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.43324F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.901907F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 411F));
            this.tableLayoutPanel3.Controls.Add(this.btnLoadExcel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLoad, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnRefresh, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSaveExcel, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(145, 30);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // btnLoadExcel
            // 
            this.btnLoadExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoadExcel.EnterMoveNextControl = true;
            this.btnLoadExcel.Location = new System.Drawing.Point(388, 3);
            this.btnLoadExcel.Name = "btnLoadExcel";
            this.btnLoadExcel.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadExcel.Properties.Appearance.Options.UseFont = true;
            this.btnLoadExcel.Properties.Appearance.Options.UseTextOptions = true;
            this.btnLoadExcel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnLoadExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnLoadExcel.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnLoadExcel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnLoadExcel.Size = new System.Drawing.Size(1, 20);
            this.btnLoadExcel.TabIndex = 1;
            this.btnLoadExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnLoadExcel_ButtonClick);
            // 
            // btnLoad
            // 
            this.btnLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoad.Location = new System.Drawing.Point(470, 3);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(1, 24);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "خواندن فايل";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefresh.ImageIndex = 5;
            this.btnRefresh.ImageList = this.imgListBase;
            this.btnRefresh.Location = new System.Drawing.Point(497, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(1, 24);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveExcel.ImageIndex = 4;
            this.btnSaveExcel.ImageList = this.imgListBase;
            this.btnSaveExcel.Location = new System.Drawing.Point(412, 3);
            this.btnSaveExcel.Name = "btnSaveExcel";
            this.btnSaveExcel.Size = new System.Drawing.Size(79, 24);
            this.btnSaveExcel.TabIndex = 3;
            this.btnSaveExcel.Text = "ذخيره";
            this.btnSaveExcel.Click += new System.EventHandler(this.btnSaveExcel_Click);
            // 
            // UC_STK_GoodsConvert
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "معادلسازي کالا";
            this.MessageCode = "معادلسازي کالا";
            this.Name = "UC_STK_GoodsConvert";
            this.Size = new System.Drawing.Size(895, 418);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.raTableLayoutPanel3.ResumeLayout(false);
            this.raTableLayoutPanel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grdAccrual.EndInit();
            this.grvAccrual.EndInit();
            this.gridView2.EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panelbase.EndInit();
            this.panelbase.ResumeLayout(false);
            this.cmbOrgType.ResumeLayout(false);
            this.grdAccrualExcel.EndInit();
            this.grvAccrualExcel.EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.btnLoadExcel.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}
