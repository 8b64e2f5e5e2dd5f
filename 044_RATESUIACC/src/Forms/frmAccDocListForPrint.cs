/*
 * Shows a modal list of final accounting documents for BELDEVAN.Client.LogedUserT3 and the current
 * client year, and prints the rows the user picks. ShowAndPrint opens the dialog. Each print
 * button sets the nOnly, sumType and onUserSort flags and then calls SelectAndClose, which
 * captures the grid selection and closes with OK. After the form is disposed, ShowAndPrint reloads
 * each chosen document by Id, merges its rows when sumType is set, and sends it to the preview.
 * The special-print button keeps the dialog open and passes the selection to a print-type selector
 * instead.
 */
namespace RATES.UI.ACC.Forms
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using TELVEVIO.DATA.Utils;
    using TELVEVIO.UI;
    using static TELVEVIO.UI.Controls.BaseControl;
    using TELVEVIO.UI.Controls.XtraGrid;
    using TELVEVIO.UI.Forms;
    using RATES.BL.Acc;
    using RATES.BL.Acc.Enums;
    using RATES.BL.Helper;
    using RATES.UI.ACC.RPT;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Utils = TELVEVIO.UI.Controls.XtraGrid.Utils;

    public class frmAccDocListForPrint : BaseForm
    {
        private SimpleButton btnClose;
        private SimpleButton btnPrint;
        private SimpleButton btnPrintN;
        private SimpleButton btnPrintNSum;
        private SimpleButton btnPrintOnUserSort;
        private SimpleButton btnPrintSum;
        private SimpleButton btnXtraPrint;
        private BindingSource docListItemBindingSource;
        /// <summary>
        /// Created lazily by Data() and bound as the grid's data source; setDataSource refills it
        /// in place.
        /// </summary>
        private List<DocListItem> data;
        /// <summary>
        /// Guards the Load handler so the list is fetched at most once per form instance.
        /// </summary>
        private bool loadCalled;
        /// <summary>
        /// The print buttons set nOnly, onUserSort and sumType before closing; ShowAndPrint reads
        /// them through the public properties after an OK result.
        /// </summary>
        private bool nOnly;
        private bool onUserSort;
        private DocListItem selectedAccDocListItem;
        private List<DocListItem> selectedCollection;
        private bool sumType;
        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colTempNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDateHs;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private DevExpress.XtraEditors.PanelControl pnlSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colNBedBes;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBedBesNNbedNbes;
        private DevExpress.XtraGrid.Columns.GridColumn colDaybookNo;
        private DevExpress.XtraGrid.Columns.GridColumn colT3OrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colT3OrgCode;
        private ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colControlCode;
        private DevExpress.XtraGrid.Columns.GridColumn colControlCodeInt;

        /// <summary>
        /// Ids are copied out inside the using block because the form and its selection are gone
        /// once it is disposed. Cancel leaves the list empty, so nothing prints.
        /// </summary>
        public static void ShowAndPrint(IWin32Window owner)
        {
            try
            {
                List<long> list = new List<long>();
                bool nOnly = false;
                bool sumType = false;
                bool onUserSort = false;
                // A failure while showing the dialog is only logged, and the loop below still runs
                // over whatever ids were gathered.
                try
                {
                    using (frmAccDocListForPrint print = new frmAccDocListForPrint())
                    {
                        if (print.ShowDialog() == DialogResult.OK)
                        {
                            nOnly = print.NOnly;
                            sumType = print.SumType;
                            onUserSort = print.OnUserSort;
                            foreach (DocListItem item in print.SelectedCollection)
                            {
                                list.Add(item.Id);
                            }
                        }
                    }
                }
                catch (Exception exception3)
                {
                    ErrorReporter.SaveError(exception3);
                }
                for (int i = 0; i < list.Count; i++)
                {
                    // Each document has its own try block, so one failing load or preview is
                    // logged and the remaining documents still print.
                    try
                    {
                        AccDoc doc = AccDoc.LoadById(list[i]);
                        AccDoc doc2 = null;
                        // LoadById can return null, and such an id is skipped silently.
                        if (doc != null)
                        {
                            if (sumType)
                            {
                                doc2 = AccDoc.MergeDocRows(doc, false, false, false, false, false, true, false, true, true, false);
                            }
                            else
                            {
                                doc2 = doc;
                            }
                            // The third argument is the inverse of onUserSort, so
                            // btnPrintOnUserSort passes false here.
                            PrintAccDocs.ShowPreView(doc2, nOnly, !onUserSort);
                        }
                    }
                    catch (Exception exception)
                    {
                        ErrorReporter.SaveError(exception);
                    }
                }
            }
            catch (Exception exception2)
            {
                ErrorReporter.SaveError(exception2);
            }
        }

        public frmAccDocListForPrint()
        {
            this.InitializeComponent();
            Utils.SetGrvoddedAndEvenRows(this.gridView1);
            Utils.SetDisplayFormatAndSummeryRLS(this.colNBedBes);
            Utils.SetDisplayFormatAndSummeryRLS(this.colTotalBedBesNNbedNbes);
        }

        /// <summary>
        /// The first call replaces the BindingSource set in InitializeComponent with this list as
        /// the grid's data source.
        /// </summary>
        private List<DocListItem> Data()
        {
            if (this.data == null)
            {
                this.data = new List<DocListItem>();
                this.gridControl1.DataSource = this.data;
            }
            return this.data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.SelectAndClose();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. This handler is attached to the grid control, the view and
            // the form, so Enter anywhere picks the selection.
            if (e.KeyValue == 13)
            {
                this.SelectAndClose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // A Cancel result makes ShowAndPrint skip all printing.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.nOnly = false;
            this.SelectAndClose();
        }

        private void btnPrintNSum_Click(object sender, EventArgs e)
        {
            this.sumType = true;
            this.nOnly = true;
            this.SelectAndClose();
        }

        private void btnPrintOnUserSort_Click(object sender, EventArgs e)
        {
            this.nOnly = false;
            this.onUserSort = true;
            this.SelectAndClose();
        }

        private void btnPrintSum_Click(object sender, EventArgs e)
        {
            this.sumType = true;
            this.nOnly = false;
            this.SelectAndClose();
        }

        /// <summary>
        /// This handler is wired to btnPrintN. It sets only nOnly and leaves sumType as it was.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.nOnly = true;
            this.SelectAndClose();
        }

        private void btnXtraPrint_Click(object sender, EventArgs e)
        {
            // The base form helper runs xtrapPrint. That path prints from inside the dialog and
            // does not close it.
            base.DoOnButtonControlClick(this.btnXtraPrint, new ButtonItemclickHandeler(this.xtrapPrint));
        }

        private void frmAccDocListForPrint_Load(object sender, EventArgs e)
        {
            this.oloadCaled = true;
            // Data is loaded only when BELDEVAN.RUNTIME is true; otherwise the grid stays empty.
            if (!this.loadCalled)
            {
                this.loadCalled = true;
                if (BELDEVAN.RUNTIME)
                {
                    this.setDataSource();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccDocListForPrint));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnXtraPrint = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnPrintNSum = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintOnUserSort = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintSum = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintN = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.docListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTotalBedBesNNbedNbes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBedBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateHs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaybookNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3OrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3OrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSelect = new DevExpress.XtraEditors.PanelControl();
            this.colControlCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlCodeInt = new DevExpress.XtraGrid.Columns.GridColumn();
            base.pnlBase.BeginInit();
            base.pnlBase.SuspendLayout();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.gridControl1.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docListItemBindingSource)).BeginInit();
            this.gridView1.BeginInit();
            this.pnlSelect.BeginInit();
            this.pnlSelect.SuspendLayout();
            base.SuspendLayout();
            base.pnlBase.Controls.Add(this.pnlSelect);
            base.pnlBase.Size = new System.Drawing.Size(0x46c, 0x259);
            this.panelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Controls.Add(this.btnXtraPrint);
            this.panelControl1.Controls.Add(this.btnPrintNSum);
            this.panelControl1.Controls.Add(this.btnPrintOnUserSort);
            this.panelControl1.Controls.Add(this.btnPrintSum);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnPrintN);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 0x238);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0x46c, 0x21);
            this.panelControl1.TabIndex = 0;
            this.btnXtraPrint.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnXtraPrint.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXtraPrint.Appearance.Options.UseFont = true;
            this.btnXtraPrint.Appearance.Options.UseForeColor = true;
            this.btnXtraPrint.ImageIndex = 4;
            this.btnXtraPrint.ImageList = this.imageList1;
            this.btnXtraPrint.Location = new System.Drawing.Point(0x301, 4);
            this.btnXtraPrint.Name = "btnXtraPrint";
            this.btnXtraPrint.Size = new System.Drawing.Size(0x69, 0x19);
            this.btnXtraPrint.TabIndex = 0;
            this.btnXtraPrint.Text = "چاپ ويژه";
            this.btnXtraPrint.Click += new System.EventHandler(this.btnXtraPrint_Click);
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OFF.ico");
            this.imageList1.Images.SetKeyName(1, "Printer.ico");
            this.imageList1.Images.SetKeyName(2, "PrintFolder.ico");
            this.imageList1.Images.SetKeyName(3, "PrintN.ico");
            this.imageList1.Images.SetKeyName(4, "PrintWithQ.ico");
            this.btnPrintNSum.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrintNSum.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrintNSum.Appearance.Options.UseFont = true;
            this.btnPrintNSum.Appearance.Options.UseForeColor = true;
            this.btnPrintNSum.ImageIndex = 3;
            this.btnPrintNSum.ImageList = this.imageList1;
            this.btnPrintNSum.Location = new System.Drawing.Point(0xe7, 4);
            this.btnPrintNSum.Name = "btnPrintNSum";
            this.btnPrintNSum.Size = new System.Drawing.Size(0xa4, 0x19);
            this.btnPrintNSum.TabIndex = 4;
            this.btnPrintNSum.Text = "چاپ نقدي تجمعي";
            this.btnPrintNSum.Click += new System.EventHandler(this.btnPrintNSum_Click);
            this.btnPrintOnUserSort.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrintOnUserSort.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrintOnUserSort.Appearance.Options.UseFont = true;
            this.btnPrintOnUserSort.Appearance.Options.UseForeColor = true;
            this.btnPrintOnUserSort.ImageIndex = 1;
            this.btnPrintOnUserSort.ImageList = this.imageList1;
            this.btnPrintOnUserSort.Location = new System.Drawing.Point(0x20d, 4);
            this.btnPrintOnUserSort.Name = "btnPrintOnUserSort";
            this.btnPrintOnUserSort.Size = new System.Drawing.Size(0x7e, 0x19);
            this.btnPrintOnUserSort.TabIndex = 2;
            this.btnPrintOnUserSort.Text = "چاپ ترتيبي";
            this.btnPrintOnUserSort.Click += new System.EventHandler(this.btnPrintOnUserSort_Click);
            this.btnPrintSum.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrintSum.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrintSum.Appearance.Options.UseFont = true;
            this.btnPrintSum.Appearance.Options.UseForeColor = true;
            this.btnPrintSum.ImageIndex = 2;
            this.btnPrintSum.ImageList = this.imageList1;
            this.btnPrintSum.Location = new System.Drawing.Point(0x194, 4);
            this.btnPrintSum.Name = "btnPrintSum";
            this.btnPrintSum.Size = new System.Drawing.Size(0x72, 0x19);
            this.btnPrintSum.TabIndex = 3;
            this.btnPrintSum.Text = "چاپ تجمعي";
            this.btnPrintSum.Click += new System.EventHandler(this.btnPrintSum_Click);
            this.btnPrint.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrint.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ImageIndex = 1;
            this.btnPrint.ImageList = this.imageList1;
            this.btnPrint.Location = new System.Drawing.Point(0x292, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(0x69, 0x19);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrintN.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrintN.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrintN.Appearance.Options.UseFont = true;
            this.btnPrintN.Appearance.Options.UseForeColor = true;
            this.btnPrintN.ImageIndex = 3;
            this.btnPrintN.ImageList = this.imageList1;
            this.btnPrintN.Location = new System.Drawing.Point(0x77, 4);
            this.btnPrintN.Name = "btnPrintN";
            this.btnPrintN.Size = new System.Drawing.Size(0x69, 0x19);
            this.btnPrintN.TabIndex = 5;
            this.btnPrintN.Text = "چاپ نقدي";
            this.btnPrintN.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnClose.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(7, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(0x69, 0x19);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.gridControl1.DataSource = this.docListItemBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(0x46c, 0x238);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.docListItemBindingSource.DataSource = typeof(DocListItem);
            this.gridView1.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.RightToLeft = RightToLeft.Yes;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTotalBedBesNNbedNbes, this.colNBedBes, this.colT3Name, this.colT3Code, this.colDateHs, this.colDetail, this.colTempNo, this.colDaybookNo, this.colT3OrgName, this.colT3OrgCode, this.colId, this.colControlCode, this.colControlCodeInt });
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(0x486, 0x1d0, 0xd0, 0xbf);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = "براي گروه بندي، يك يا چند سر ستون را در اين مكان قرار دهيد";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "T3Code", null, "") });
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.colTotalBedBesNNbedNbes.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25f);
            this.colTotalBedBesNNbedNbes.AppearanceCell.Options.UseFont = true;
            this.colTotalBedBesNNbedNbes.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBedBesNNbedNbes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBedBesNNbedNbes.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBedBesNNbedNbes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBedBesNNbedNbes.Caption = "جمع كل";
            this.colTotalBedBesNNbedNbes.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBedBesNNbedNbes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBedBesNNbedNbes.FieldName = "Total";
            this.colTotalBedBesNNbedNbes.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTotalBedBesNNbedNbes.Name = "colTotalBedBesNNbedNbes";
            this.colTotalBedBesNNbedNbes.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBedBesNNbedNbes.OptionsColumn.ReadOnly = true;
            this.colTotalBedBesNNbedNbes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBedBesNNbedNbes.Visible = true;
            this.colTotalBedBesNNbedNbes.VisibleIndex = 0;
            this.colTotalBedBesNNbedNbes.Width = 0x7c;
            this.colNBedBes.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25f);
            this.colNBedBes.AppearanceCell.Options.UseFont = true;
            this.colNBedBes.AppearanceCell.Options.UseTextOptions = true;
            this.colNBedBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBedBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBedBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBedBes.Caption = "جمع نقدي";
            this.colNBedBes.DisplayFormat.FormatString = "###,###.##";
            this.colNBedBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBedBes.FieldName = "NTotal";
            this.colNBedBes.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colNBedBes.Name = "colNBedBes";
            this.colNBedBes.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNBedBes.OptionsColumn.ReadOnly = true;
            this.colNBedBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBedBes.Visible = true;
            this.colNBedBes.VisibleIndex = 1;
            this.colNBedBes.Width = 0x77;
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.Caption = "مركز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.Visible = true;
            this.colT3Name.VisibleIndex = 7;
            this.colT3Name.Width = 0x4a;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Code.Caption = "كد مركز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.Width = 0x6d;
            this.colDateHs.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25f);
            this.colDateHs.AppearanceCell.Options.UseFont = true;
            this.colDateHs.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateHs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDateHs.Caption = "تاريخ";
            this.colDateHs.FieldName = "Date";
            this.colDateHs.Name = "colDateHs";
            this.colDateHs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDateHs.OptionsColumn.ReadOnly = true;
            this.colDateHs.Visible = true;
            this.colDateHs.VisibleIndex = 2;
            this.colDateHs.Width = 0x53;
            this.colDetail.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25f);
            this.colDetail.AppearanceCell.Options.UseFont = true;
            this.colDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetail.Caption = "شرح سند";
            this.colDetail.FieldName = "Detail";
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 3;
            this.colDetail.Width = 0xea;
            this.colTempNo.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colTempNo.AppearanceCell.Options.UseFont = true;
            this.colTempNo.AppearanceCell.Options.UseTextOptions = true;
            this.colTempNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTempNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTempNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTempNo.Caption = "شماره سند";
            this.colTempNo.FieldName = "DocNoStr";
            this.colTempNo.Name = "colTempNo";
            this.colTempNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTempNo.OptionsColumn.ReadOnly = true;
            this.colTempNo.SummaryItem.FieldName = "Id";
            this.colTempNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTempNo.Visible = true;
            this.colTempNo.VisibleIndex = 5;
            this.colTempNo.Width = 0x5c;
            this.colDaybookNo.AppearanceCell.Options.UseTextOptions = true;
            this.colDaybookNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDaybookNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDaybookNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDaybookNo.Caption = "شماره دفتر روزنام";
            this.colDaybookNo.FieldName = "DaybookNo";
            this.colDaybookNo.Name = "colDaybookNo";
            this.colDaybookNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDaybookNo.OptionsColumn.ReadOnly = true;
            this.colDaybookNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colDaybookNo.Visible = true;
            this.colDaybookNo.VisibleIndex = 4;
            this.colDaybookNo.Width = 0x7b;
            this.colT3OrgName.AppearanceCell.Options.UseTextOptions = true;
            this.colT3OrgName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3OrgName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3OrgName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3OrgName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3OrgName.Caption = "ارسال كننده";
            this.colT3OrgName.FieldName = "T3OrgName";
            this.colT3OrgName.Name = "colT3OrgName";
            this.colT3OrgName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3OrgName.OptionsColumn.ReadOnly = true;
            this.colT3OrgName.Visible = true;
            this.colT3OrgName.VisibleIndex = 6;
            this.colT3OrgName.Width = 0x5b;
            this.colT3OrgCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3OrgCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3OrgCode.Caption = "كد ارسال كننده سند";
            this.colT3OrgCode.FieldName = "T3OrgCode";
            this.colT3OrgCode.Name = "colT3OrgCode";
            this.colT3OrgCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colT3OrgCode.OptionsColumn.ReadOnly = true;
            this.colT3OrgCode.Width = 0x49;
            this.colId.Caption = "شناسه توليد";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.ReadOnly = true;
            this.pnlSelect.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlSelect.Controls.Add(this.gridControl1);
            this.pnlSelect.Controls.Add(this.panelControl1);
            this.pnlSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelect.Location = new System.Drawing.Point(0, 0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(0x46c, 0x259);
            this.pnlSelect.TabIndex = 7;
            this.colControlCode.Caption = "کد کنترل";
            this.colControlCode.FieldName = "ControlCode";
            this.colControlCode.Name = "colControlCode";
            this.colControlCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colControlCode.OptionsColumn.ReadOnly = true;
            this.colControlCode.Visible = true;
            this.colControlCode.VisibleIndex = 8;
            this.colControlCodeInt.Caption = "کد کنترل عددی";
            this.colControlCodeInt.FieldName = "ControlCodeInt";
            this.colControlCodeInt.Name = "colControlCodeInt";
            this.colControlCodeInt.OptionsColumn.ReadOnly = true;
            this.colControlCodeInt.Visible = true;
            this.colControlCodeInt.VisibleIndex = 9;
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x46c, 0x259);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "ليست اسناد حسابداري";
            base.MinimizeBox = false;
            base.Name = "frmAccDocListForPrint";
            base.ShowIcon = false;
            this.Text = "ليست اسناد حسابداري";
            base.Load += new System.EventHandler(this.frmAccDocListForPrint_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            base.pnlBase.EndInit();
            base.pnlBase.ResumeLayout(false);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.gridControl1.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docListItemBindingSource)).EndInit();
            this.gridView1.EndInit();
            this.pnlSelect.EndInit();
            this.pnlSelect.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The dialog closes only when the grid yields a focused item or a selection list. If
        /// neither is returned, the form stays open, but the flags the button just set stay set.
        /// </summary>
        private void SelectAndClose()
        {
            this.SelectSelection();
            if ((this.selectedAccDocListItem != null) || (this.selectedCollection != null))
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        public DocListItem SelectedAccDocListItem
        {
            get
            {
                return this.selectedAccDocListItem;
            }
        }

        private void SelectSelection()
        {
            // Both the single focused item and the multi-select list are stored. ShowAndPrint uses
            // only the collection.
            this.selectedAccDocListItem = Utils.GetSelectedItem<DocListItem>(this.gridView1);
            this.selectedCollection = Utils.GetSelectedItems<DocListItem>(this.gridView1);
        }

        public List<DocListItem> SelectedCollection
        {
            get
            {
                return this.selectedCollection;
            }
        }

        /// <summary>
        /// On failure the error is logged and shown to the user. Items already added stay in the
        /// list, and the grid is not refreshed.
        /// </summary>
        private void setDataSource()
        {
            try
            {
                this.Data().Clear();
                // Data() is called first so the list exists and is bound before AddRange writes
                // into the field directly.
                this.data.AddRange(DocListItem.LoadList(BELDEVAN.Client.LogedUserT3, DocStateTypes.Final, BELDEVAN.Client.CurrenClientYear));
                // Rows are numbered from 1 in load order; for example, three loaded items get
                // IndexOfRow 1, 2 and 3.
                int num = 1;
                foreach (DocListItem item in this.data)
                {
                    item.IndexOfRow = num;
                    num++;
                }
                // The grid is bound to a plain List, which does not notify the grid of changes, so
                // both refresh calls are needed for the new rows to show.
                this.gridControl1.RefreshDataSource();
                this.gridView1.RefreshData();
            }
            catch (Exception exception)
            {
                ErrorReporter.SaveError(exception);
                base.EV_SendMessage(this, exception.Message, MessageType.Error);
            }
        }

        public bool NOnly
        {
            get
            {
                return this.nOnly;
            }
        }

        public bool OnUserSort
        {
            get
            {
                return this.onUserSort;
            }
        }

        public bool SumType
        {
            get
            {
                return this.sumType;
            }
        }

        private void xtrapPrint()
        {
            this.SelectSelection();
            // An empty or missing selection shows a prompt and prints nothing. At least one row
            // must be selected before frm_DocPrintTypeSelector is opened.
            if ((this.SelectedCollection == null) || (this.SelectedCollection.Count < 1))
            {
                base.CallSendMessage("لطفا ابتدا سند یا اسناد مورد نظر را انتخاب بفرمایید.");
            }
            else
            {
                frm_DocPrintTypeSelector.PrintDoc(this.TopLevelControl as BaseForm, this.SelectedCollection);
            }
        }
    }
}
