/*
 * Groups the rows of an AccDoc by T2Id and shows one tab per group, with a grid of that group's
 * totals per code. Setting Doc to a different instance calls RefreshData, which calls SetTabs.
 * SetTabs builds the groups with T2ValsOfDoc.GetBy and stores each group in its tab page's Tag. It
 * then passes the first page to the selection handler. The handler runs only while
 * doTabChangeEvents is true and hands the page to SetSelectedT2ValsOfDocToForm, which fills the
 * header text box and binds the group's Data list to the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraEditors.Repository;
using RATES.BL;
using RATES.BL.Acc;
using System.Windows.Forms;

namespace RATES.UI.CRDT.Controls
{
    public class UC_CRDT_DocT2Summery : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// One group of document rows sharing a T2Id; Data keeps one entry per distinct CodeId,
        /// with amounts summed across rows.
        /// </summary>
        public class T2ValsOfDoc
        {
            int t2Id;
            string t2Code;
            string t2Name;
            List<T2ValRowData> data;
            /// <summary>
            /// The first row of the group supplies the identity and seeds Data, so a group built by
            /// GetBy never has an empty Data.
            /// </summary>
            public T2ValsOfDoc(AccDocRow dr)
            {
                this.t2Id = dr.T2Id;
                this.t2Code = dr.T2Code;
                this.t2Name = dr.T2FullName;
                this.Data.Add(new T2ValRowData(dr));
            }
            public int T2Id { get { return this.t2Id; } }
            public string T2Code { get { return this.t2Code; } }
            public string T2Name { get { return this.t2Name; } }
            public List<T2ValRowData> Data
            {
                get
                {
                    // Data is created on first use, so the constructor's Add call and outside
                    // readers never see null.
                    if (this.data == null) this.data = new List<T2ValRowData>();
                    return this.data;
                }
            }
            /// <summary>
            /// Returns [sum of Bed, sum of Bes, sum of RealeRemain]; for entries (100, 40) and (0,
            /// 80) it gives [100, 120, -20].
            /// </summary>
            public double[] GetBedBesTotalSums()
            {
                double[] res = new double[3];
                res[0] = 0;
                res[1] = 0;
                res[2] = 0;
                foreach (T2ValRowData d in this.Data)
                {
                    res[0] += d.Bed;
                    res[1] += d.Bes;
                    res[2] += d.RealeRemain;
                }
                return res;
            }
            /// <summary>
            /// Groups follow the order in which each T2Id first appears in doc.Rows; lookups are
            /// linear scans over groups and codes.
            /// </summary>
            public static List<T2ValsOfDoc> GetBy(AccDoc doc)
            {
                List<T2ValsOfDoc> res = new List<T2ValsOfDoc>();
                foreach (AccDocRow dr in doc.Rows)
                {
                    bool existThisItem = false;
                    foreach (T2ValsOfDoc vd in res)
                    {
                        // Rows with T2Id of zero or less never match a group and are never added,
                        // so they drop out of the summary.
                        if (dr.T2Id > 0 && vd.T2Id == dr.T2Id)
                        {
                            existThisItem = true;
                            bool existThisCode = false;
                            foreach (T2ValRowData rd in vd.Data)
                            {
                                if (rd.CodeId == dr.CodeId)
                                {
                                    existThisCode = true;
                                    rd.MrgeDataWith(dr);
                                    break;
                                }
                            }
                            // An existing code was merged, so no new entry is needed; otherwise
                            // this row's code becomes a new entry in the matched group.
                            if (existThisCode) break;
                            vd.Data.Add(new T2ValRowData(dr));
                            break;
                        }
                    }
                    if (!existThisItem && dr.T2Id > 0) res.Add(new T2ValsOfDoc(dr));
                }
                return res;
            }
        }

        /// <summary>
        /// Totals of one code within one group; Code and Name stay as taken from the first row with
        /// that CodeId.
        /// </summary>
        public class T2ValRowData
        {
            int codeId;
            string code;
            string name;
            double bed;
            double bes;
            public T2ValRowData(AccDocRow dr)
            {
                codeId = dr.CodeId;
                code = dr.CodeCode;
                name = dr.CodeName;
                this.bed = dr.TotalBed;
                this.bes = dr.TotalBes;
            }
            /// <summary>
            /// Remain is the unsigned size of RealeRemain, which is Bed minus Bes; for Bed 50 and
            /// Bes 80 these give 30 and -30.
            /// </summary>
            public double Remain { get { return Math.Abs(this.RealeRemain); } }
            public double RealeRemain { get { return this.bed - this.bes; } }
            public string RemainType
            {
                get
                {
                    // The label follows the sign of Bed minus Bes, and equal totals give "-".
                    if (this.bed > this.bes) return "بد";
                    if (this.bed < this.bes) return "بس";
                    return "-";
                }
            }
            public int CodeId { get { return codeId; } }
            public string Code { get { return code; } }
            public string Name { get { return name; } }
            public double Bed { get { return this.bed; } }
            public double Bes { get { return this.bes; } }
            public void MrgeDataWith(AccDocRow dr)
            {
                // Adds only the amounts; later rows never change the code or name.
                this.bed += dr.TotalBed;
                this.bes += dr.TotalBes;
            }
        }

        AccDoc _Doc;
        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdDocSummery;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDocData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl a_TabPages;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.BindingSource t2ValRowDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainType;
        private DevExpress.XtraGrid.Columns.GridColumn colRemain;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;

        public UC_CRDT_DocT2Summery()
        {
            InitializeComponent();
            this.textEdit1.Text = "";
        }
        /// <summary>
        /// Clears what is displayed but not _Doc or the tab pages, so assigning the same Doc
        /// afterwards will not rebuild the view.
        /// </summary>
        public void CleraData()
        {
            this.grdDocSummery.DataSource = null;
            this.a_TabPages.Text = "";
            this.textEdit1.Text = "";
        }
        /// <summary>
        /// While false, the tab selection handler does nothing, so rebuilding the pages cannot push
        /// half-built state into the form.
        /// </summary>
        bool doTabChangeEvents = true;
        private void SetTabs()
        {
            // Pages are cleared and added with events off; a null Doc yields no groups and leaves
            // the tab strip empty.
            this.doTabChangeEvents = false;
            this.a_TabPages.TabPages.Clear();
            List<DevExpress.XtraTab.XtraTabPage> TabList = new List<DevExpress.XtraTab.XtraTabPage>();
            // سند را چند گروه کنیم
            foreach (T2ValsOfDoc tvd in this.Doc == null ? new List<T2ValsOfDoc>() : T2ValsOfDoc.GetBy(this.Doc))
            {
                DevExpress.XtraTab.XtraTabPage xtraTabPage = new DevExpress.XtraTab.XtraTabPage();
                xtraTabPage.Name = "xtraTab" + tvd.T2Id.ToString();
                xtraTabPage.Size = new System.Drawing.Size(this.a_TabPages.Size.Width - 3, 0);
                xtraTabPage.Text = "اعتبار " + tvd.T2Id.ToString();
                // Tag carries the group so the selection handler can read it back without a second
                // lookup.
                xtraTabPage.Tag = tvd;
                TabList.Add(xtraTabPage);
            }
            a_TabPages.TabPages.AddRange(TabList.ToArray());
            doTabChangeEvents = true;
            // Events were off during AddRange, so the first group's data is pushed by calling the
            // handler directly with that page.
            if (TabList.Count > 0) this.a_TabPages_SelectedPageChanged(
                this.a_TabPages, new DevExpress.XtraTab.TabPageChangedEventArgs(null, TabList[0]));
        }
        private void SetSelectedT2ValsOfDocToForm(DevExpress.XtraTab.XtraTabPage xtraTabPage)
        {
            if (xtraTabPage == null || xtraTabPage.Tag == null) return;
            T2ValsOfDoc tValsOfDoc = xtraTabPage.Tag as T2ValsOfDoc;
            if (tValsOfDoc == null) return;
            double[] sums = tValsOfDoc.GetBedBesTotalSums();
            // A nonzero remainder across the group turns the text red and appends its absolute
            // value and a label from its sign. For a remainder of -20 the text shows 20 with the
            // second label.
            this.textEdit1.Properties.Appearance.ForeColor = sums[2] != 0 ? Color.Red : Color.Black;
            this.textEdit1.Text = tValsOfDoc.T2Code + (sums[2] != 0 ?
                "   اختلاف: " + Math.Abs(sums[2]).ToString("###,###")
                    + "   " + (sums[2] > 0 ? "بد" : "بس   ") : "");
            this.textEdit1.ToolTip = tValsOfDoc.T2Name;
            // Binding the group's own list replaces the designer's BindingSource as the grid
            // source.
            this.grdDocSummery.DataSource = tValsOfDoc.Data;
            this.grvDocData.RefreshData();
        }
        [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Hidden),
        System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public AccDoc Doc
        {
            get { return _Doc; }
            set
            {
                // Only a different instance triggers a rebuild; after in-place changes to the same
                // document, call RefreshData yourself.
                if (_Doc != value)
                {
                    _Doc = value;
                    RefreshData();
                }
            }
        }
        public void RefreshData()
        {
            SetTabs();
        }

        private void a_TabPages_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (!doTabChangeEvents) return;
            // Errors while showing a page are passed to CallSendErrorAndSaveIt and not rethrown to
            // the tab control.
            try
            {
                if (e.Page == null) return;
                SetSelectedT2ValsOfDocToForm(e.Page);
            }
            catch (Exception ex) { this.CallSendErrorAndSaveIt(ex); }
        }

        private void UC_CRDT_DocT2Summery_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-owned BindingSource and is disposed only on an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab strip docks at the top, the read-only text box below it, and the grid fills the
        /// rest. The grid columns bind by FieldName to RemainType, Remain, Name and Code of
        /// T2ValRowData and are sorted by Code descending. gridView2 is registered with the grid,
        /// but grvDocData is the main view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CRDT_DocT2Summery));
            this.grdDocSummery = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.t2ValRowDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvDocData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemainType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.a_TabPages = new DevExpress.XtraTab.XtraTabControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocSummery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t2ValRowDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_TabPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.grdDocSummery);
            this.pnlBase.Controls.Add(this.textEdit1);
            this.pnlBase.Controls.Add(this.a_TabPages);
            this.pnlBase.Size = new System.Drawing.Size(467, 219);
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
            // 
            // grdDocSummery
            // 
            this.grdDocSummery.DataSource = this.t2ValRowDataBindingSource;
            this.grdDocSummery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocSummery.EmbeddedNavigator.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grdDocSummery.EmbeddedNavigator.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grdDocSummery.Location = new System.Drawing.Point(0, 47);
            this.grdDocSummery.MainView = this.grvDocData;
            this.grdDocSummery.Name = "grdDocSummery";
            this.grdDocSummery.Size = new System.Drawing.Size(467, 172);
            this.grdDocSummery.TabIndex = 2;
            this.grdDocSummery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDocData,
            this.gridView2});
            // 
            // t2ValRowDataBindingSource
            // 
            this.t2ValRowDataBindingSource.DataSource = typeof(UC_CRDT_DocT2Summery.T2ValRowData);
            // 
            // grvDocData
            // 
            this.grvDocData.Appearance.ColumnFilterButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.ColumnFilterButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.ColumnFilterButtonActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.ColumnFilterButtonActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.CustomizationFormHint.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.CustomizationFormHint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.DetailTip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.DetailTip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvDocData.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvDocData.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvDocData.Appearance.Empty.Options.UseBackColor = true;
            this.grvDocData.Appearance.Empty.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.Empty.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.FilterCloseButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.FilterCloseButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.FixedLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.FocusedCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.FocusedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.GroupButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.GroupPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvDocData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvDocData.Appearance.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.HideSelectionRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.HideSelectionRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.HorzLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.HorzLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.Preview.Options.UseTextOptions = true;
            this.grvDocData.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvDocData.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvDocData.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvDocData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grvDocData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvDocData.Appearance.Row.Options.UseFont = true;
            this.grvDocData.Appearance.Row.Options.UseTextOptions = true;
            this.grvDocData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvDocData.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.RowSeparator.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.RowSeparator.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.SelectedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.TopNewRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.TopNewRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.VertLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.VertLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.Appearance.ViewCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.Lines.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvDocData.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvDocData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemainType,
            this.colRemain,
            this.colName,
            this.colCode});
            this.grvDocData.GridControl = this.grdDocSummery;
            this.grvDocData.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvDocData.Name = "grvDocData";
            this.grvDocData.OptionsBehavior.AutoPopulateColumns = false;
            this.grvDocData.OptionsBehavior.Editable = false;
            this.grvDocData.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvDocData.OptionsCustomization.AllowColumnMoving = false;
            this.grvDocData.OptionsCustomization.AllowFilter = false;
            this.grvDocData.OptionsCustomization.AllowGroup = false;
            this.grvDocData.OptionsLayout.LayoutVersion = "1.0";
            this.grvDocData.OptionsLayout.StoreAllOptions = true;
            this.grvDocData.OptionsNavigation.UseTabKey = false;
            this.grvDocData.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvDocData.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvDocData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvDocData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grvDocData.OptionsView.EnableAppearanceEvenRow = true;
            this.grvDocData.OptionsView.EnableAppearanceOddRow = true;
            this.grvDocData.OptionsView.ShowGroupPanel = false;
            this.grvDocData.OptionsView.ShowIndicator = false;
            this.grvDocData.PreviewIndent = 0;
            this.grvDocData.RowSeparatorHeight = 3;
            this.grvDocData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCode, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colRemainType
            // 
            this.colRemainType.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRemainType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRemainType.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRemainType.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRemainType.Caption = "بد/بس";
            this.colRemainType.FieldName = "RemainType";
            this.colRemainType.Name = "colRemainType";
            this.colRemainType.OptionsColumn.AllowEdit = false;
            this.colRemainType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRemainType.OptionsColumn.AllowIncrementalSearch = false;
            this.colRemainType.OptionsColumn.AllowMove = false;
            this.colRemainType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemainType.OptionsColumn.ReadOnly = true;
            this.colRemainType.Visible = true;
            this.colRemainType.VisibleIndex = 0;
            this.colRemainType.Width = 70;
            // 
            // colRemain
            // 
            this.colRemain.AppearanceCell.Options.UseTextOptions = true;
            this.colRemain.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRemain.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRemain.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRemain.Caption = "نتيجه";
            this.colRemain.DisplayFormat.FormatString = "###,###";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "Remain";
            this.colRemain.Name = "colRemain";
            this.colRemain.OptionsColumn.AllowEdit = false;
            this.colRemain.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRemain.OptionsColumn.AllowIncrementalSearch = false;
            this.colRemain.OptionsColumn.AllowMove = false;
            this.colRemain.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRemain.OptionsColumn.ReadOnly = true;
            this.colRemain.Visible = true;
            this.colRemain.VisibleIndex = 1;
            this.colRemain.Width = 127;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colName.Caption = "شرح";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsColumn.AllowIncrementalSearch = false;
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 202;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCode.Caption = "حساب";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCode.OptionsColumn.AllowIncrementalSearch = false;
            this.colCode.OptionsColumn.AllowMove = false;
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.OptionsColumn.ShowInCustomizationForm = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            this.colCode.Width = 64;
            // 
            // gridView2
            // 
            this.gridView2.Appearance.ColumnFilterButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.ColumnFilterButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.ColumnFilterButtonActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.ColumnFilterButtonActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.CustomizationFormHint.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.CustomizationFormHint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.DetailTip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.DetailTip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView2.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.gridView2.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.Empty.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.Empty.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.FilterCloseButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.FilterCloseButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.FixedLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.FocusedCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.FocusedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.GroupButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.GroupPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.HideSelectionRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.HideSelectionRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.HorzLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.HorzLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView2.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView2.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView2.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.Row.Options.UseTextOptions = true;
            this.gridView2.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView2.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.RowSeparator.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.RowSeparator.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.SelectedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.TopNewRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.TopNewRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.VertLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.VertLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.Appearance.ViewCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.Lines.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridView2.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridView2.GridControl = this.grdDocSummery;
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
            // a_TabPages
            // 
            this.a_TabPages.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.a_TabPages.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.a_TabPages.AppearancePage.Header.Options.UseTextOptions = true;
            this.a_TabPages.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.a_TabPages.AppearancePage.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.a_TabPages.AppearancePage.Header.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.a_TabPages.AppearancePage.HeaderActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.a_TabPages.AppearancePage.HeaderActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.a_TabPages.AppearancePage.HeaderDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.a_TabPages.AppearancePage.HeaderDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.a_TabPages.AppearancePage.HeaderHotTracked.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.a_TabPages.AppearancePage.HeaderHotTracked.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.a_TabPages.AppearancePage.PageClient.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.a_TabPages.AppearancePage.PageClient.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.a_TabPages.Dock = System.Windows.Forms.DockStyle.Top;
            this.a_TabPages.Location = new System.Drawing.Point(0, 0);
            this.a_TabPages.Name = "a_TabPages";
            this.a_TabPages.Size = new System.Drawing.Size(467, 26);
            this.a_TabPages.TabIndex = 3;
            this.a_TabPages.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.a_TabPages_SelectedPageChanged);
            // 
            // textEdit1
            // 
            this.textEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit1.EditValue = "انتخاب نشده است";
            this.textEdit1.Location = new System.Drawing.Point(0, 26);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit1.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit1.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit1.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.textEdit1.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.textEdit1.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.textEdit1.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.textEdit1.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit1.Size = new System.Drawing.Size(467, 21);
            this.textEdit1.TabIndex = 5;
            // 
            // UC_CRDT_DocT2Summery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_CRDT_DocT2Summery";
            this.Size = new System.Drawing.Size(467, 219);
            this.Load += new System.EventHandler(this.UC_CRDT_DocT2Summery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocSummery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t2ValRowDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_TabPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
