/*
 * Links an organizational unit, one of its stocks and one or more receipt kinds, saving one HIX
 * record per checked kind and listing existing records in a grid. Load builds one checkbox per
 * ImportKind inside a popup panel, disables the editing controls and fills the grid from HIX.Load
 * for the logged-in user's unit. The add button enables the unit selector. Choosing a unit checks
 * its SetadId against the logged-in user's unit, then enables and reloads the stock combo and the
 * receipt field. Save checks the three choices, saves each checked kind and reloads the grid.
 * importChList is shared by load, save, select-all, invert and the popup summary, so Load must run
 * before those handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.ORG;

namespace RATES.UI.STK.Forms
{
    public class frm_STK_HIXSetting : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Replaced with the stocks of each newly chosen unit; its items fill cmbStock.
        /// </summary>
        List<Stock> stock = new List<Stock>();
        /// <summary>
        /// Rows bound to grdHIX. The list is replaced on load and after save, and shrunk in place
        /// on delete.
        /// </summary>
        List<HIX> datasource = new List<HIX>();
        /// <summary>
        /// One checkbox per receipt kind, with the ImportKind in Tag. It stays null until Load
        /// builds it.
        /// </summary>
        List<CheckEdit> importChList;

        private System.ComponentModel.IContainer components;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btn_Save;
        private System.Windows.Forms.GroupBox grpStk;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.ButtonEdit txtImportTypes;
        private DevExpress.XtraEditors.PopupContainerControl popImportTypes;
        private DevExpress.XtraEditors.PanelControl pncPopImport;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnSelectInverted;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbStock;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btn_Cancel;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iadd;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdHIX;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHIX;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colStockName;
        private DevExpress.XtraGrid.Columns.GridColumn colImportKindName;
        private DevExpress.XtraBars.BarButtonItem idelete;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;

        public frm_STK_HIXSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns to the idle state: add is enabled again and the unit selector is cleared and
        /// locked.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            iadd.Enabled = true;
            t3Selector.SelectedItem = null;
            t3Selector.Enabled = false;
            btn_Save.Enabled = false;
            btn_Cancel.Enabled = false;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order: unit, stock, then at least one receipt kind. Each
                // failure throws to the catch, which shows the message before anything is saved.
                if (t3Selector.SelectedItem == null)
                    throw new Exception("واحد انتخاب نشده است.");

                if (cmbStock.SelectedItem == null)
                    throw new Exception("انبار انتخاب نشده است.");

                if (importChList.Where(chh => chh.Checked).ToList().Count == 0)
                    throw new Exception("رسيد انتخاب نشده است.");

                StartWaitCu();

                // Writes one record per checked kind, each with the same unit, stock and current
                // user. Two checked kinds give two HIX.Save calls. Nothing here rolls back records
                // saved before a failing one.
                foreach (CheckEdit chh in importChList.Where(chh => chh.Checked).ToList())
                {
                    HIX hix = new HIX() { T3Id = t3Selector.SelectedItem.Id };
                    Stock selectedStock = cmbStock.SelectedItem as Stock;
                    hix.StockId = selectedStock.Id;
                    hix.UserId = BELDEVAN.Client.LogedUser.Id;
                    hix.ImportKindIndex = Convert.ToByte((chh.Tag as ImportKind).Index);

                    HIX.Save(hix);
                }

                CallSendMessage("با موفقيت ذخيره شد.");
                // Reloads the grid for the logged-in user's unit and focuses the last row. With 3
                // rows, the focused handle becomes 2.
                datasource.Clear();
                datasource = HIX.Load(BELDEVAN.Client.LogedUserT3Id);
                grdHIX.DataSource = datasource;
                grdHIX.RefreshDataSource();
                if (datasource.Count>0)
                grvHIX.FocusedRowHandle = datasource.Count - 1;
                StopWaitCu();
            }
            catch (Exception ex)
            {
                // The wait indicator is stopped on the error path as well, so it cannot stay open.
                StopWaitCu();
                CallSendError(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            HidePopForImporttypes();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit chh in importChList)
            {
                chh.Checked = true;
            }
        }

        /// <summary>
        /// Flips each box. If 2 of 5 kinds were checked, the other 3 end up checked.
        /// </summary>
        private void btnSelectInverted_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit chh in importChList)
            {
                chh.Checked = !chh.Checked;
            }
        }

        /// <summary>
        /// Closes the receipt popup when the stock combo is clicked, so the popup does not stay
        /// open over it.
        /// </summary>
        private void cmbStock_Click(object sender, EventArgs e)
        {
            popImportTypes.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the receipt checkboxes, resets the input state and loads the grid.
        /// </summary>
        private void frm_STK_HIXSetting_Load(object sender, EventArgs e)
        {
            List<ImportKind> importKinds = GetImportTypeList();

            importChList = new List<CheckEdit>();
            // Kinds are added by descending Id. WinForms docks Top-docked controls added later
            // above earlier ones, so the popup lists kinds by ascending Id from the top.
            foreach (ImportKind kind in importKinds.OrderByDescending(l => l.Id).ToList())
            {
                CheckEdit chh = new CheckEdit();
                chh.Text = kind.NameFA;
                chh.Dock = DockStyle.Top;
                chh.Location = new Point(2, 182);
                chh.Properties.Appearance.Font = new Font("RAFont3TAH", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                chh.Properties.Appearance.Options.UseFont = true;
                chh.Properties.Appearance.Options.UseTextOptions = true;
                chh.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                chh.Properties.AutoHeight = false;
                chh.Properties.Caption = kind.NameFA;
                chh.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
                chh.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
                chh.Properties.RightToLeft = RightToLeft.Yes;
                chh.RightToLeft = RightToLeft.Yes;
                chh.Size = new Size(251, 20);
                chh.TabIndex = 10;
                chh.Tag = kind;
                pncPopImport.Controls.Add(chh);
                importChList.Add(chh);
            }

            // Starts with no kind checked, so the summary text and save begin empty.
            importChList.ForEach(r =>
            {
                r.Checked = false;
            });

            txtImportTypes.Text = txtImportTypes.ToolTip = string.Empty;

            // Every input stays disabled until add is clicked and a unit is chosen.
            t3Selector.Enabled = false;
            cmbStock.Enabled = false;
            txtImportTypes.Enabled = false;

            btn_Save.Enabled = false;
            btn_Cancel.Enabled = false;

            popImportTypes.Hide();

            datasource = HIX.Load(BELDEVAN.Client.LogedUserT3Id);
            grdHIX.DataSource = datasource;
            grdHIX.RefreshDataSource();
            if (datasource.Count > 0)
                grvHIX.FocusedRowHandle = datasource.Count - 1;
        }

        private List<ImportKind> GetImportTypeList()
        {
            // This list alone sets which receipt types can be linked on this screen.
            // The receipt kinds of the stock BL (ImportKind).
            List<ImportKind> importKinds = new List<ImportKind>(ImportKind.AllTypes);

            return importKinds;
        }

        /// <summary>
        /// Joins the names of the checked kinds with ", " in list order. With kinds A and B checked
        /// the text is "A, B"; with none checked it is empty. The tooltip mirrors the text so a
        /// long list can still be read.
        /// </summary>
        private void HidePopForImporttypes()
        {
            txtImportTypes.Text = string.Empty;
            foreach (CheckEdit chh in importChList.Where(chh => chh.Checked).ToList())
            {
                txtImportTypes.Text += string.IsNullOrEmpty(txtImportTypes.Text) ? (chh.Tag as ImportKind).NameFA : ", " + (chh.Tag as ImportKind).NameFA;
            }

            txtImportTypes.ToolTip = txtImportTypes.Text;
            this.popImportTypes.Hide();
        }

        /// <summary>
        /// Only the unit selector and the buttons are enabled here. The stock combo and the receipt
        /// field wait for a valid unit.
        /// </summary>
        private void iadd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iadd.Enabled = false;
            t3Selector.Enabled = true;
            btn_Save.Enabled = true;
            btn_Cancel.Enabled = true;
        }

        /// <summary>
        /// Row chosen for deletion, read from the grid before asking for confirmation.
        /// </summary>
        HIX _Selected;
        private void idelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _Selected = grvHIX.GetSelectedItem<HIX>();
                if (EV_SendMessage(this, "آيا از حذف رديف اطمينان داريد؟", MessageType.Question) == DialogResult.Yes)
                {
                    // Deletes the record, then removes the same object from the bound list and
                    // refreshes the grid. With 2 rows left, focus moves to handle 1; with one row
                    // left, focus is not moved.
                    HIX.Delete(_Selected);
                    datasource.Remove(_Selected);
                    grdHIX.RefreshDataSource();
                    if (datasource.Count > 1)
                        grvHIX.FocusedRowHandle = datasource.Count - 1;
                }
            }
            catch (Exception ex)
            {
                CallSendError("حذف رديف با مشکل مواجه شد." + ex.Message);
            }
        }

        /// <summary>
        /// Designer layout and event wiring. The receipt popup is added to the form itself, not to
        /// the layout, and is moved to the front so it overlays the grid when shown. txtImportTypes
        /// has text editing disabled, so it is only filled from the popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_STK_HIXSetting));
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.grdHIX = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvHIX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportKindName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtImportTypes = new DevExpress.XtraEditors.ButtonEdit();
            this.grpStk = new System.Windows.Forms.GroupBox();
            this.cmbStock = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btn_Save = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btn_Cancel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.popImportTypes = new DevExpress.XtraEditors.PopupContainerControl();
            this.pncPopImport = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectInverted = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iadd = new DevExpress.XtraBars.BarButtonItem();
            this.idelete = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.grdHIX.BeginInit();
            this.grvHIX.BeginInit();
            this.raTableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.txtImportTypes.Properties.BeginInit();
            this.grpStk.SuspendLayout();
            this.cmbStock.Properties.BeginInit();
            this.popImportTypes.BeginInit();
            this.popImportTypes.SuspendLayout();
            this.pncPopImport.BeginInit();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.barManager_1.BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(770, 478);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.79175F));
            this.raTableLayoutPanel1.Controls.Add(this.grdHIX, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.12605F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84.87395F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(770, 478);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // grdHIX
            // 
            this.grdHIX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHIX.Location = new System.Drawing.Point(3, 75);
            this.grdHIX.MainView = this.grvHIX;
            this.grdHIX.Name = "grdHIX";
            this.grdHIX.Size = new System.Drawing.Size(764, 400);
            this.grdHIX.TabIndex = 5;
            this.grdHIX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHIX});
            // 
            // grvHIX
            // 
            this.grvHIX.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvHIX.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvHIX.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvHIX.Appearance.Empty.Options.UseBackColor = true;
            this.grvHIX.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvHIX.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvHIX.Appearance.Preview.Options.UseTextOptions = true;
            this.grvHIX.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvHIX.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvHIX.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvHIX.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvHIX.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvHIX.Appearance.Row.Options.UseFont = true;
            this.grvHIX.Appearance.Row.Options.UseTextOptions = true;
            this.grvHIX.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvHIX.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colT3Code,
            this.colT3Name,
            this.colStockName,
            this.colImportKindName});
            this.grvHIX.GridControl = this.grdHIX;
            this.grvHIX.Name = "grvHIX";
            this.grvHIX.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvHIX.OptionsBehavior.AutoPopulateColumns = false;
            this.grvHIX.OptionsBehavior.Editable = false;
            this.grvHIX.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvHIX.OptionsCustomization.AllowGroup = false;
            this.grvHIX.OptionsLayout.LayoutVersion = "1.0";
            this.grvHIX.OptionsLayout.StoreAllOptions = true;
            this.grvHIX.OptionsNavigation.UseTabKey = false;
            this.grvHIX.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvHIX.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvHIX.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvHIX.OptionsView.EnableAppearanceEvenRow = true;
            this.grvHIX.OptionsView.EnableAppearanceOddRow = true;
            this.grvHIX.OptionsView.ShowAutoFilterRow = true;
            this.grvHIX.OptionsView.ShowFooter = true;
            this.grvHIX.OptionsView.ShowGroupPanel = false;
            this.grvHIX.OptionsView.ShowIndicator = false;
            this.grvHIX.PreviewIndent = 0;
            this.grvHIX.RowSeparatorHeight = 3;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد واحد";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.Visible = true;
            this.colT3Code.VisibleIndex = 3;
            // 
            // colT3Name
            // 
            this.colT3Name.Caption = "نام واحد";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.Visible = true;
            this.colT3Name.VisibleIndex = 2;
            this.colT3Name.Width = 112;
            // 
            // colStockName
            // 
            this.colStockName.Caption = "نام انبار";
            this.colStockName.FieldName = "StockName";
            this.colStockName.Name = "colStockName";
            this.colStockName.Visible = true;
            this.colStockName.VisibleIndex = 1;
            this.colStockName.Width = 144;
            // 
            // colImportKindName
            // 
            this.colImportKindName.Caption = "نوع رسید";
            this.colImportKindName.FieldName = "ImportKindName";
            this.colImportKindName.Name = "colImportKindName";
            this.colImportKindName.Visible = true;
            this.colImportKindName.VisibleIndex = 0;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 5;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.54822F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.27242F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.17936F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.raTableLayoutPanel2.Controls.Add(this.groupBox2, 2, 0);
            this.raTableLayoutPanel2.Controls.Add(this.grpStk, 1, 0);
            this.raTableLayoutPanel2.Controls.Add(this.btn_Save, 3, 0);
            this.raTableLayoutPanel2.Controls.Add(this.btn_Cancel, 4, 0);
            this.raTableLayoutPanel2.Controls.Add(this.t3Selector, 0, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(764, 66);
            this.raTableLayoutPanel2.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtImportTypes);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(144, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(207, 60);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع رسید";
            // 
            // txtImportTypes
            // 
            this.txtImportTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImportTypes.EditValue = "";
            this.txtImportTypes.EnterMoveNextControl = true;
            this.txtImportTypes.Location = new System.Drawing.Point(3, 17);
            this.txtImportTypes.Name = "txtImportTypes";
            this.txtImportTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.txtImportTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtImportTypes.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportTypes.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.txtImportTypes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtImportTypes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtImportTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportTypes.Size = new System.Drawing.Size(201, 20);
            this.txtImportTypes.TabIndex = 4;
            this.txtImportTypes.Click += new System.EventHandler(this.txtImportTypes_Click);
            // 
            // grpStk
            // 
            this.grpStk.Controls.Add(this.cmbStock);
            this.grpStk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpStk.Location = new System.Drawing.Point(357, 3);
            this.grpStk.Name = "grpStk";
            this.grpStk.Size = new System.Drawing.Size(176, 60);
            this.grpStk.TabIndex = 6;
            this.grpStk.TabStop = false;
            this.grpStk.Text = "انبار";
            // 
            // cmbStock
            // 
            this.cmbStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStock.EnterMoveNextControl = true;
            this.cmbStock.Location = new System.Drawing.Point(3, 17);
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbStock.Properties.Appearance.Options.UseFont = true;
            this.cmbStock.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbStock.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbStock.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStock.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbStock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStock.Size = new System.Drawing.Size(170, 20);
            this.cmbStock.TabIndex = 0;
            this.cmbStock.Click += new System.EventHandler(this.cmbStock_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Save.Location = new System.Drawing.Point(77, 3);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(61, 42);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "ذخيره";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(3, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(68, 42);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // t3Selector
            // 
            this.t3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.t3Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector.Appearance.Options.UseBackColor = true;
            this.t3Selector.Appearance.Options.UseFont = true;
            this.t3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector.Enabled = false;
            this.t3Selector.IsSimpleControl = true;
            this.t3Selector.LableText = "واحد";
            this.t3Selector.Location = new System.Drawing.Point(539, 3);
            this.t3Selector.MessageCode = "ORG_CC_Selector";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector.Size = new System.Drawing.Size(222, 59);
            this.t3Selector.TabIndex = 5;
            this.t3Selector.SelectedItemChanged += new RATES.UI.ORG.Controls.T3.T3Selector.SelectedItemChangedHandeler(this.t3Selector_SelectedItemChanged);
            // 
            // popImportTypes
            // 
            this.popImportTypes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.popImportTypes.Controls.Add(this.pncPopImport);
            this.popImportTypes.Controls.Add(this.panelControl2);
            this.popImportTypes.Location = new System.Drawing.Point(131, 85);
            this.popImportTypes.Name = "popImportTypes";
            this.popImportTypes.Size = new System.Drawing.Size(238, 283);
            this.popImportTypes.TabIndex = 38;
            // 
            // pncPopImport
            // 
            this.pncPopImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pncPopImport.Location = new System.Drawing.Point(2, 36);
            this.pncPopImport.Name = "pncPopImport";
            this.pncPopImport.Size = new System.Drawing.Size(234, 245);
            this.pncPopImport.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSelectAll);
            this.panelControl2.Controls.Add(this.btnSelectInverted);
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(234, 34);
            this.panelControl2.TabIndex = 1;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(182, 5);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(49, 23);
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Text = "همه";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectInverted
            // 
            this.btnSelectInverted.Location = new System.Drawing.Point(127, 5);
            this.btnSelectInverted.Name = "btnSelectInverted";
            this.btnSelectInverted.Size = new System.Drawing.Size(49, 23);
            this.btnSelectInverted.TabIndex = 2;
            this.btnSelectInverted.Text = "معکوس";
            this.btnSelectInverted.Click += new System.EventHandler(this.btnSelectInverted_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(5, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList2;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iadd,
            this.idelete});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 2;
            this.barManager_1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iadd),
            new DevExpress.XtraBars.LinkPersistInfo(this.idelete)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // iadd
            // 
            this.iadd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iadd.Caption = "add";
            this.iadd.Id = 0;
            this.iadd.ImageIndex = 1;
            this.iadd.Name = "iadd";
            this.iadd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iadd_ItemClick);
            // 
            // idelete
            // 
            this.idelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.idelete.Caption = "delete";
            this.idelete.Id = 1;
            this.idelete.ImageIndex = 0;
            this.idelete.Name = "idelete";
            this.idelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.idelete_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(770, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 510);
            this.barDockControlBottom.Size = new System.Drawing.Size(770, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 478);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(770, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 478);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Delete.ico");
            this.imageList2.Images.SetKeyName(1, "Add_h.png");
            this.imageList2.Images.SetKeyName(2, "Edit.bmp");
            this.imageList2.Images.SetKeyName(3, "Untitled (26).ico");
            this.imageList2.Images.SetKeyName(4, "edit.ico");
            this.imageList2.Images.SetKeyName(5, "Save5.ico");
            this.imageList2.Images.SetKeyName(6, "Block.ico");
            // 
            // frm_STK_HIXSetting
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 532);
            this.Controls.Add(this.popImportTypes);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "تنظيمات HIX";
            this.MinimizeBox = false;
            this.Name = "frm_STK_HIXSetting";
            this.ShowIcon = false;
            this.Text = "تنظيمات HIX";
            this.Load += new System.EventHandler(this.frm_STK_HIXSetting_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.popImportTypes, 0);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.grdHIX.EndInit();
            this.grvHIX.EndInit();
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.txtImportTypes.Properties.EndInit();
            this.grpStk.ResumeLayout(false);
            this.cmbStock.Properties.EndInit();
            this.popImportTypes.EndInit();
            this.popImportTypes.ResumeLayout(false);
            this.pncPopImport.EndInit();
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.barManager_1.EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Opens the form modally and disposes it when the dialog closes.
        /// </summary>
        public static void ShowForm(IWin32Window owner)
        {
            using (frm_STK_HIXSetting frm = new frm_STK_HIXSetting())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the popup and focuses the first checkbox so keyboard use can start there. The list
        /// guard covers the case where Load has not built any boxes.
        /// </summary>
        private void showPopForImporttypes()
        {
            this.popImportTypes.Show();
            if (importChList != null && importChList.Count >= 1)
            {
                importChList[0].Focus();
                importChList[0].Select();
            }
        }

        /// <summary>
        /// Reacts to a unit choice. With no unit, the dependent inputs are locked. A unit from
        /// another SetadId is cleared and rejected. Otherwise the receipt checks are reset and the
        /// stocks for that unit are loaded.
        /// </summary>
        private void t3Selector_SelectedItemChanged(UI.ORG.Controls.T3.T3Selector control, BL.ORG.T3 item)
        {
            try
            {
                StartWaitForm();

                if (t3Selector.SelectedItem == null)
                {
                    txtImportTypes.Enabled = false;
                    cmbStock.Enabled = false;
                    popImportTypes.Hide();
                }
                else
                {
                    // Only units with the same SetadId as the logged-in user's unit are accepted.
                    // The throw sends the rejection message to the catch.
                    if (BELDEVAN.Client.LogedUserT3.SetadId != t3Selector.SelectedItem.SetadId)
                    {
                        if (cmbStock.Properties.Items.Count > 0)
                            cmbStock.Properties.Items.Clear();

                        t3Selector.SelectedItem = null;
                        txtImportTypes.Enabled = false;
                        cmbStock.Enabled = false;
                        txtImportTypes.Text = string.Empty;
                        txtImportTypes.ToolTip = string.Empty;
                        popImportTypes.Hide();
                        throw new Exception("واحد به درستي انتخاب نشده است لطفاً مجدداً انتخاب کنید.");
                    }

                    txtImportTypes.Enabled = true;
                    cmbStock.Enabled = true;

                    foreach (CheckEdit chh in importChList)
                    {
                        chh.Checked = false;
                    }


                    txtImportTypes.Text = string.Empty;
                    txtImportTypes.ToolTip = string.Empty;
                    if (cmbStock.Properties.Items.Count > 0)
                        cmbStock.Properties.Items.Clear();


                    // If the unit has no stocks, the combo stays empty and save then fails with
                    // the stock-missing message.
                    stock = Stock.LoadStocks(t3Selector.SelectedItem.Id);
                    if (stock.Count > 0)
                    {
                        cmbStock.Properties.Items.AddRange(stock);
                        // Preselects the first stock, so a stock is already chosen whenever any
                        // exist.
                        cmbStock.SelectedIndex = 0;
                    }
                }
                StopWaitForm();
            }
            catch (Exception ex)
            {
                // The wait form is stopped after the error is reported, so it also closes on
                // rejection.
                CallSendError(ex);
                StopWaitForm();
            }
        }

        /// <summary>
        /// Toggles the popup. Closing it through this path also rewrites the summary text from the
        /// checked boxes.
        /// </summary>
        private void txtImportTypes_Click(object sender, EventArgs e)
        {
            if (this.popImportTypes.Visible)
            {
                HidePopForImporttypes();
            }
            else
                showPopForImporttypes();

        }

    }
}
