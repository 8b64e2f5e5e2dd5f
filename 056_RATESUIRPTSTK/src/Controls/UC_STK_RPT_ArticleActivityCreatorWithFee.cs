/*
 * Builds a report screen that collects filters and loads ArticleActivity rows into a DevExpress
 * grid. The filters are one stock or all stocks, a date range, T2Base items, providers, articles,
 * and import and export kinds. The constructor builds three checkbox pop-ups from business-layer
 * lists. Each CheckEdit keeps its domain object in Tag, so later code can cast it back to read Id,
 * Code or NameFA. Data() joins the checked selections into comma-separated strings, picks one of
 * the ArticleActivity loaders and caches the rows in _Data. ShowReport clears that cache before
 * binding, while printing and the cardex event reuse it. Moving the grid's focus copies the
 * focused row into the read-only detail box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using RATES.UI.Controls;
using DevExpress.XtraEditors;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.STK;
using RATES.BL.STK.RPT;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

using RATES.BL.CRDT;
using RATES.UI.STK.Controls;
using DevExpress.XtraBars;
namespace RATES.UI.RPT.STK.Controls
{
    public class UC_STK_RPT_ArticleActivityCreatorWithFee : TELVEVIO.UI.Controls.BaseControl
    {
        #region ---- ManualCode

        /// <summary>
        /// T2Base items for the logged user's T3 id, sorted by Code descending; _t2MChList holds
        /// one CheckEdit per item in the same order.
        /// </summary>
        private List<T2Base> _T2MData;
        /// <summary>
        /// Checkboxes shown in pncPopT2M; each Tag is the T2Base it stands for, read back by
        /// HidePopForT2M.
        /// </summary>
        private List<CheckEdit> _t2MChList;
        private List<ImportKind> importTypeList;
        /// <summary>
        /// One CheckEdit per ImportKind, with the kind in Tag; Data reads the checked ones only
        /// while chkImportTypes is on.
        /// </summary>
        private List<CheckEdit> importChList;
        /// <summary>
        /// One CheckEdit per ExportKind, with the kind in Tag; Data reads the checked ones only
        /// while chkExportTypes is on.
        /// </summary>
        private List<CheckEdit> exportChList;
        private List<ExportKind> exportTypeList;

        /// <summary>
        /// Read once when the field is initialized; Data uses it to choose both the grouping rules
        /// and the loader overload.
        /// </summary>
        bool isSetad = BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad;
        #region ---- CardexCalled
        /// <summary>
        /// Subscribers receive this control, the stock chosen in R_STKSelector and the focused
        /// report row.
        /// </summary>
        public delegate void CardexCallerHandeler(UC_STK_RPT_ArticleActivityCreatorWithFee control, Stock stk, ArticleActivity forArticle);
        /// <summary>
        /// Raised only through OnCardexCalled, which checks that a subscriber, a focused row and a
        /// selected stock all exist.
        /// </summary>
        public event CardexCallerHandeler CardexCalled;
        #endregion ---- CardexCalled
        
        public UC_STK_RPT_ArticleActivityCreatorWithFee()
        {
            InitializeComponent();



            // Sets the date range, button state, an empty detail box and the group footer mode. It
            // runs here before the pop-up lists are built, again at the end of the constructor,
            // and through the Load event.
            UC_STK_RPT_ArticleActivityCreator_Load(null, null);

            // Sets a static flag on Articles; what it changes lies inside Articles.
            RATES.BL.STK.Articles.IsConverted = false;
            bool t3IsSetad = BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad;
            // The designer hides chkAllSTKs, so it is shown here. groupBox1 stays disabled until
            // SetArticleActivity enables it for single-stock mode.
            chkAllSTKs.Visible = true;
            groupBox1.Enabled = false;
            // Non-setad users get a two-entry combo, where index 1 means split by stock. Setad
            // users keep the designer's three entries, where index 1 splits by T3 and index 2
            // splits by stock. Data and the loader flags depend on this mapping.
            if (!BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad)
            {

                cmbAllStkType.Properties.Items.Clear();
                cmbAllStkType.Properties.Items.Add("تمام انبار ها - تجميعي");
                cmbAllStkType.Properties.Items.Add(" تمام انبار ها - به تفکيک انبار");

            }

            // Only setad users may bring the T3, stock and Independent columns back through the
            // grid's customization form.
            this.colT3Code.OptionsColumn.ShowInCustomizationForm = t3IsSetad;
            this.colT3Name.OptionsColumn.ShowInCustomizationForm = t3IsSetad;
            this.colIndependent.OptionsColumn.ShowInCustomizationForm = t3IsSetad;
            this.colStkCode.OptionsColumn.ShowInCustomizationForm = t3IsSetad;
            this.colStkName.OptionsColumn.ShowInCustomizationForm = t3IsSetad;



            // chkAllSTKs starts unchecked, so the mode combo starts hidden;
            // chkAllSTKs_CheckedChanged toggles it afterwards.
            cmbAllStkType.Visible = chkAllSTKs.Checked;

            // These columns start hidden; Data shows and groups them only for all-stock reports
            // split by T3 or stock.
            colT3Code.Visible = false;
            colStkCode.Visible = false;
            colT3Name.Visible = false;
            colStkName.Visible = false;
            colIndependent.Visible = false;




            // Both kind filters start off with their editors disabled; the CheckedChanged handlers
            // enable the editors and tick every kind.
            this.chkImportTypes.Checked = false;
            this.chkExportTypes.Checked = false;
            this.txtImportTypes.Enabled = false;
            this.txtExportTypes.Enabled = false;
            this.txtImportTypes.ForeColor = Color.MidnightBlue;
            this.txtExportTypes.ForeColor = Color.MidnightBlue;


            // WinForms docks the last-added control first. Adding DockStyle.Top checkboxes in
            // descending Id order therefore lists the kinds with the lowest Id at the top of the
            // panel.
            List<ImportKind> imptLst = GetImportTypeList();
            importChList = new List<CheckEdit>();
            foreach (ImportKind ik in imptLst.OrderByDescending(l => l.Id).ToList())
            {
                CheckEdit ch = new CheckEdit();
                ch.Text = ik.NameFA;

                ch.Dock = DockStyle.Top;
                ch.Location = new System.Drawing.Point(2, 182);
                ch.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ch.Properties.Appearance.Options.UseFont = true;
                ch.Properties.Appearance.Options.UseTextOptions = true;
                ch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ch.Properties.AutoHeight = false;
                ch.Properties.Caption = ik.NameFA;
                ch.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
                ch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                ch.Properties.RightToLeft = RightToLeft.Yes;
                ch.RightToLeft = RightToLeft.Yes;

                ch.Size = new Size(251, 20);
                ch.TabIndex = 10;
                // Data and HidePopForImporttypes cast Tag back to ImportKind to read Id and
                // NameFA.
                ch.Tag = ik;
                this.pncPopImport.Controls.Add(ch);

                importChList.Add(ch);
            }



            // Loads the T2Base items for the logged user's T3 id, passing 0 as the second
            // argument. Descending Code order with Top docking lists the lowest Code first.
            _T2MData = T2Base.GetAllForCreateT2(BL.Helper.BELDEVAN.Client.LogedUserT3Id, 0).OrderByDescending(t => t.Code).ToList();
            _t2MChList = new List<CheckEdit>();
            foreach (T2Base t2r in _T2MData)
            {
                CheckEdit ch = new CheckEdit();

                ch.Dock = DockStyle.Top;
                ch.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ch.Properties.Appearance.Options.UseFont = true;
                ch.Properties.Appearance.Options.UseTextOptions = true;
                ch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ch.Properties.AutoHeight = false;
                ch.Properties.Caption = t2r.Name;
                ch.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
                ch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                ch.Properties.RightToLeft = RightToLeft.Yes;
                ch.RightToLeft = RightToLeft.Yes;
                ch.Size = new Size(162, 20);
                ch.TabIndex = 0;
                // HidePopForT2M casts this Tag back to T2Base to build the selector's
                // SelectedItems.
                ch.Tag = t2r;
                this.pncPopT2M.Controls.Add(ch);

                _t2MChList.Add(ch);
            }


            List<ExportKind> expLst = GetExportTypeList();

            exportChList = new List<CheckEdit>();
            // Takes over the inner checkbox, button and delete button of the T2M selector so that
            // this control's popT2m does the choosing.
            this.t2MMultiSelector.chT2m.CheckedChanged += new EventHandler(checkEdit1_CheckedChanged);
            this.t2MMultiSelector.btnT2m.MouseClick += new MouseEventHandler(buttonEdit1_MouseClick);
            this.t2MMultiSelector.btnT2m.KeyDown += new KeyEventHandler(buttonEdit1_KeyDown);
            this.t2MMultiSelector.btnDel.Click += new EventHandler(btnT2mDel_Click);

            // Built the same way as the import list, with the ExportKind in Tag and the checkboxes
            // placed in pncPopExport.
            foreach (ExportKind ik in expLst.OrderByDescending(l => l.Id).ToList())
            {
                CheckEdit ch = new CheckEdit();
                ch.Text = ik.NameFA;

                ch.Dock = DockStyle.Top;
                ch.Location = new System.Drawing.Point(2, 182);
                ch.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ch.Properties.Appearance.Options.UseFont = true;
                ch.Properties.Appearance.Options.UseTextOptions = true;
                ch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ch.Properties.AutoHeight = false;
                ch.Properties.Caption = ik.NameFA;
                ch.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
                ch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                ch.Properties.RightToLeft = RightToLeft.Yes;
                ch.RightToLeft = RightToLeft.Yes;

                ch.Size = new Size(251, 20);
                ch.TabIndex = 10;
                ch.Tag = ik;
                this.pncPopExport.Controls.Add(ch);

                exportChList.Add(ch);
            }

            // chk_Accrual is checked in the designer, so this first branch normally runs. It
            // matches chk_Accrual_CheckedChanged: it sets the article selector mode, empties its
            // selection, and clears the cache and grid.
            if (chk_Accrual.Checked)
            {
                articlesMultiSelector.IsAccrual = true;
                articlesMultiSelector.SelectedItems = new List<Articles>();
                _Data = null;
                grd.DataSource = null;
                grv.RefreshData();
            }

            else
            {
                articlesMultiSelector.IsAccrual = false;
                articlesMultiSelector.SelectedItems = new List<Articles>();
                _Data = null;
                grd.DataSource = null;
                grv.RefreshData();
            }



            // Runs the load handler again now that the pop-up lists and selector hooks exist.
            UC_STK_RPT_ArticleActivityCreator_Load(null, null);


        }

        // The issue and receipt kinds offered as filters: the kinds of the stock BL (ExportKind, ImportKind).
        private List<ExportKind> GetExportTypeList()
        {
            return new List<ExportKind>(ExportKind.AllTypes);
        }

        private List<ImportKind> GetImportTypeList()
        {
            return new List<ImportKind>(ImportKind.AllTypes);
        }



        /// <summary>
        /// Passed to every loader and to the printed report; overriding it to return false in a
        /// derived class changes both.
        /// </summary>
        protected virtual bool WithFee()
        {
            return true;
        }

        

        /// <summary>
        /// True only when chkGrdShowGroupSum is fully checked. The indeterminate state maps to
        /// VisibleIfExpanded and so returns false.
        /// </summary>
        protected Boolean PrintWithGroups()
        {
            return (grv.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways);
        }

        /// <summary>
        /// Lazy loader: while _Data is not null it returns the cached rows without querying.
        /// </summary>
        private List<ArticleActivity> Data()
        {
            if (_Data == null)
            {
                // Without a selected stock and without all stocks, nothing is loaded and null is
                // returned, so ShowReport binds an empty grid.
                if ((R_STKSelector.SelectedStock == null) && (!chkAllSTKs.Checked))
                    return null;

                // The exception is caught below, so StopWaitForm after the try block still runs
                // when loading fails.
                StartWaitForm();

                try
                {

                    string t2mList = string.Empty;
                    string stkProvList = string.Empty;
                    string artList = string.Empty;
                    string ImportExportList = string.Empty;
                    string ExportTypesList = string.Empty;



                    // Grouping for all-stock reports. A setad user with index 2 gets T3Code as
                    // group 0 and StkName as group 1; index 1 groups by T3Code only. A non-setad
                    // user with index 1 gets both groups.
                    if (chkAllSTKs.Checked && cmbAllStkType.SelectedIndex > 0)
                    {
                        colT3Code.Visible = true;
                        colT3Code.Group();
                        colT3Code.GroupIndex = 0;
                        colStkName.UnGroup();
                        colStkName.Visible = false;
                        if (!isSetad)
                        {
                            if (cmbAllStkType.SelectedIndex == 1)
                            {
                                colStkName.Visible = true;
                                colStkName.Group();
                                colStkName.GroupIndex = 1;

                            }
                        }
                        else if (cmbAllStkType.SelectedIndex == 2)
                        {
                            colStkName.Visible = true;
                            colStkName.Group();
                            colStkName.GroupIndex = 1;
                        }

                    }
                    else
                    {
                        // For a single stock or an aggregated all-stock report, every stock and T3
                        // column is ungrouped and hidden.
                        colT3Code.UnGroup();
                        colStkCode.UnGroup();
                        colT3Name.UnGroup();
                        colStkName.UnGroup();
                        colIndependent.UnGroup();


                        colT3Code.Visible = false;
                        colStkCode.Visible = false;
                        colT3Name.Visible = false;
                        colStkName.Visible = false;

                        colIndependent.OptionsColumn.ShowInCustomizationForm = chkAllSTKs.Checked && cmbAllStkType.SelectedIndex != 0;

                        colIndependent.Visible = false;

                    }




                    // Joins provider Ids with commas, e.g. Ids 4, 9 and 12 give "4,9,12"; an empty
                    // selection leaves string.Empty.
                    foreach (Providers t2r in this.providerMultiSelector.SelectedItems)
                    {
                        stkProvList += (
                            string.IsNullOrEmpty(stkProvList) ?
                            t2r.Id.ToString() : "," + t2r.Id.ToString());
                    }

                    // T2Base items are sent by Code, not by Id.
                    foreach (T2Base t2r in this.t2MMultiSelector.SelectedItems)
                    {
                        t2mList += (
                        string.IsNullOrEmpty(t2mList) ?
                        t2r.Code.ToString() : "," + t2r.Code.ToString());
                    }

                    // Article Ids joined the same way; the selector's contents depend on the
                    // IsAccrual mode set by chk_Accrual.
                    foreach (Articles t2r in articlesMultiSelector.SelectedItems)
                    {
                        artList += (
                            string.IsNullOrEmpty(artList) ?
                            t2r.Id.ToString() : "," + t2r.Id.ToString());
                    }

                    // Kind Ids are collected only while the filter checkbox is on; unchecking it
                    // also clears every kind box.
                    if (chkImportTypes.Checked)
                    {
                        foreach (CheckEdit ch in importChList.Where(ch => ch.Checked).ToList())
                        {
                            ImportExportList += (
                                string.IsNullOrEmpty(ImportExportList) ?
                                ((ImportKind)ch.Tag).Id.ToString() : "," + ((ImportKind)ch.Tag).Id.ToString());
                        }
                    }

                    // Same rule as the import kinds, using ExportKind Ids.
                    if (chkExportTypes.Checked)
                    {
                        foreach (CheckEdit ch in this.exportChList.Where(ch => ch.Checked).ToList())
                        {
                            ExportTypesList += (
                                string.IsNullOrEmpty(ExportTypesList) ?
                                ((ExportKind)ch.Tag).Id.ToString() : "," + ((ExportKind)ch.Tag).Id.ToString());
                        }
                    }

                    // Setad users: with all five lists empty the overload without lists is used,
                    // otherwise the list overload; the by-stock flag is index 2. Non-setad users:
                    // any non-empty list selects the list overload with index 1 as the by-stock
                    // flag; with none, LoadUnitRPTData is used. Every call passes the date-mode,
                    // zero-balance, fee and accrual flags from the checkboxes.
                    if (isSetad)
                    {
                        if ((string.IsNullOrEmpty(t2mList)) && (string.IsNullOrEmpty(stkProvList)) && (string.IsNullOrEmpty(artList)) && (string.IsNullOrEmpty(ImportExportList)) && (string.IsNullOrEmpty(ExportTypesList)))

                            _Data = ArticleActivity.LoadRPTData(this.ReportT3(), R_STKSelector.SelectedStock, BL.Helper.BELDEVAN.Client.CurrenClientYear, R_FromDate.ValidatedDate, R_TODate.ValidatedDate, !chkByUserDate.Checked, chkWithZero.Checked, this.WithFee(),
                                chkAllSTKs.Checked, chkAllSTKs.Checked && cmbAllStkType.SelectedIndex > 0, chkAllSTKs.Checked && cmbAllStkType.SelectedIndex == 2, chk_Accrual.Checked);
                        else
                            _Data = ArticleActivity.LoadRPTData(this.ReportT3(), R_STKSelector.SelectedStock, BL.Helper.BELDEVAN.Client.CurrenClientYear, R_FromDate.ValidatedDate, R_TODate.ValidatedDate, !chkByUserDate.Checked, chkWithZero.Checked, this.WithFee(),
                                chkAllSTKs.Checked, chkAllSTKs.Checked && cmbAllStkType.SelectedIndex > 0, chkAllSTKs.Checked && cmbAllStkType.SelectedIndex == 2, t2mList, stkProvList, artList, ImportExportList, ExportTypesList, chk_Accrual.Checked);
                    }



                    else
                        if (!string.IsNullOrEmpty(t2mList) || !string.IsNullOrEmpty(stkProvList) || !string.IsNullOrEmpty(artList) || !string.IsNullOrEmpty(ImportExportList) || !string.IsNullOrEmpty(ExportTypesList))
                            _Data = ArticleActivity.LoadRPTData(this.ReportT3(), R_STKSelector.SelectedStock, BL.Helper.BELDEVAN.Client.CurrenClientYear, R_FromDate.ValidatedDate, R_TODate.ValidatedDate, !chkByUserDate.Checked, chkWithZero.Checked, this.WithFee(),
                              chkAllSTKs.Checked, chkAllSTKs.Checked && cmbAllStkType.SelectedIndex > 0, chkAllSTKs.Checked && cmbAllStkType.SelectedIndex == 1, t2mList, stkProvList, artList, ImportExportList, ExportTypesList, chk_Accrual.Checked);
                        else
                            _Data = ArticleActivity.LoadUnitRPTData(this.ReportT3(), R_STKSelector.SelectedStock, BL.Helper.BELDEVAN.Client.CurrenClientYear, R_FromDate.ValidatedDate, R_TODate.ValidatedDate, !chkByUserDate.Checked, chkWithZero.Checked, this.WithFee(),
                              chkAllSTKs.Checked, chkAllSTKs.Checked && cmbAllStkType.SelectedIndex == 1, chk_Accrual.Checked);
                }
                catch (Exception ex)
                {
                    // Sends a fixed code, the message and the full exception text to
                    // CallSendError; _Data stays null, so Data returns null.
                    string mess = "USTKRPT0843L44" + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + Environment.NewLine + ex.ToString();
                    this.CallSendError(mess);
                }

                StopWaitForm();
            }
            return _Data;

        }

        /// <summary>
        /// The logged user's T3 is the first argument of every loader call.
        /// </summary>
        private BL.Interfaces.ORG.IT3 ReportT3()
        {
            return BL.Helper.BELDEVAN.Client.LogedUserT3;
        }

        /// <summary>
        /// Clearing _Data forces Data to query again with the current filters. Begin/EndDataUpdate
        /// make the grid rebind once rather than on each change.
        /// </summary>
        private void ShowReport()
        {
            grv.BeginDataUpdate();
            _Data = null;
            grd.DataSource = Data();
            grv.EndDataUpdate();


        }

        /// <summary>
        /// Loads only when nothing is cached, so filters changed after the last load are not used
        /// until the report is shown again.
        /// </summary>
        private void PrintData()
        {
            if (_Data == null)
            {
                ShowReport();
            }
            if (_Data != null)
            {
                // Prints the grid data with the group-footer choice and the fee flag, then closes
                // the main form's wait form.
                RPT.STK.Design.RPT_ArticleActivity.ShowReport(this.PrintWithGroups(), RATES.BL.Helper.BELDEVAN.Client.MainForm, Data(), this.WithFee());
                RATES.BL.Helper.BELDEVAN.Client.MainForm.StopWaitForm();
            }
        }

        /// <summary>
        /// Prints through the grid's own ribbon preview; group footers are printed only when
        /// PrintWithGroups is true.
        /// </summary>
        private void PrintDataByPageFormat()
        {
            if (_Data == null)
            {
                ShowReport();
            }
            if (_Data != null)
            {
                grv.OptionsPrint.PrintGroupFooter = PrintWithGroups();
                grd.ShowPrintRibbonPreview();
            }
        }

        private void ShowCardex()
        {
            if ((_Data != null) && (this.activedRow != null))
            {
                OnCardexCalled();
            }
        }

        /// <summary>
        /// The show and print buttons share one enabled state, which comes from the stock selection
        /// or from all-stock mode.
        /// </summary>
        private void SetBtnsForStock(bool stockSelected)
        {
            btnShowRep.Enabled = stockSelected;
            btnPrint.Enabled = stockSelected;

        }

        /// <summary>
        /// In all-stock mode with no stock picked in R_STKSelector, no event is raised even when a
        /// row is focused.
        /// </summary>
        public void OnCardexCalled()
        {
            if ((this.CardexCalled != null) && (this.activedRow != null) && (this.R_STKSelector.SelectedStock != null))
            {
                this.CardexCalled(this, this.R_STKSelector.SelectedStock, this.activedRow);
            }
        }

        /// <summary>
        /// aaDataCanChange is true only between the writes below; txtName_EditValueChanging cancels
        /// edits while it is false.
        /// </summary>
        private void SetArticleActivity(ArticleActivity aa)
        {
            this.activedRow = aa;
            aaDataCanChange = true;
            // The detail box is enabled only for single-stock reports.
            groupBox1.Enabled = !chkAllSTKs.Checked;
            if (aa == null)
            {
                txtCode.Text = "";
                txtExp.Text = "";
                txtImp.Text = "";
                txtName.Text = "";
                txtPre.Text = "";
                txtRem.Text = "";
            }
            else
            {
                txtCode.Text = aa.Code;
                // "###,###" groups thousands, e.g. 1234567 becomes "1,234,567". A zero value gives
                // an empty string because # prints no digit for zero.
                txtExp.Text = aa.Export.ToString("###,###");
                txtImp.Text = aa.Import.ToString("###,###");
                txtName.Text = aa.Name;
                txtPre.Text = aa.Pre.ToString("###,###");
                txtRem.Text = aa.AllSum.ToString("###,###");
            }
            aaDataCanChange = false;
        }

        /// <summary>
        /// A null stock disables the buttons and leaves stk unchanged; otherwise stk gets the stock
        /// and the buttons are enabled.
        /// </summary>
        private void SetStockBySelectedStock()
        {
            if (R_STKSelector.SelectedStock == null)
            {
                SetBtnsForStock(false);
                return;
            }
            stk = R_STKSelector.SelectedStock;
            SetBtnsForStock(true);
        }

        #endregion ---- ManualCode

        #region ---- Events

        /// <summary>
        /// DSdateOnActiveYear is midnight of the chosen day plus one day minus one hour, i.e. 23:00
        /// on that day. RUNTIME chooses the business-layer real date or the machine clock as that
        /// day.
        /// </summary>
        private void UC_STK_RPT_ArticleActivityCreator_Load(object sender, EventArgs e)
        {
            if (BL.Helper.BELDEVAN.RUNTIME)
                DSdateOnActiveYear = (HSDate)BL.Helper.BELDEVAN.DSRealDateOnActiveYear.Date.AddDays(1).AddHours(-1);
            else
                DSdateOnActiveYear = (HSDate)DateTime.Now.Date.AddDays(1).AddHours(-1);
            // The default range runs from the first day of the active year to DSdateOnActiveYear.
            R_FromDate.ValidatedDateHS = BL.Acc.ActiceYears.GetFirstDayOfActiveYear;
            R_TODate.ValidatedDateHS = DSdateOnActiveYear;
            SetBtnsForStock(R_STKSelector.SelectedStock != null);
            SetArticleActivity(null);
            // Applies the designer's checked state of chkGrdShowGroupSum to the grid's group
            // footers.
            chkGrdShowGroupSum_CheckStateChanged(null, null);
        }

        /// <summary>
        /// Cancels a new To date whose Miladi date is later than DSdateOnActiveYear. Because that
        /// bound is 23:00, the bound day itself is accepted and the next day is rejected.
        /// </summary>
        private void R_TODate_DateChanging(object sender, TELVEVIO.UI.Controls.XtraEditors.DateChangingEventArgs e)
        {
            if (e.NewValue.Miladi.Date > DSdateOnActiveYear.Miladi)
                e.Cancel = true;
        }

        /// <summary>
        /// Same upper bound as R_TODate; there is no check against the To date.
        /// </summary>
        private void R_FromDate_DateChanging(object sender, TELVEVIO.UI.Controls.XtraEditors.DateChangingEventArgs e)
        {
            if (e.NewValue.Miladi.Date > DSdateOnActiveYear.Miladi)
                e.Cancel = true;
        }

        private void R_STKSelector_SelectedValueChanged(LookUpEdit_BNC sender, LookUpEdit_BNC.LE_BNC_EventHandeler e)
        {
            SetStockBySelectedStock();
        }

        /// <summary>
        /// Every focus move refreshes the detail box from the focused ArticleActivity.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetArticleActivity(grv.GetSelectedItem<ArticleActivity>());
        }

        private void txtName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!aaDataCanChange)
                e.Cancel = true;
        }

        /// <summary>
        /// ShowReport runs through the base class button wrapper; the detail box is then filled
        /// from the row focused after rebinding.
        /// </summary>
        private void btnShowRep_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShowRep, new ButtonItemclickHandeler(ShowReport));
            SetArticleActivity(grv.GetSelectedItem<ArticleActivity>());

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintData();
        }

        private void btnShowCardex_Click(object sender, EventArgs e)
        {
            OnCardexCalled();
        }

        /// <summary>
        /// Checked, unchecked and indeterminate map to always shown, hidden and shown only for
        /// expanded groups; PrintWithGroups reads the result.
        /// </summary>
        private void chkGrdShowGroupSum_CheckStateChanged(object sender, EventArgs e)
        {
            switch (chkGrdShowGroupSum.CheckState)
            {
                case CheckState.Checked:
                    grv.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    break;
                case CheckState.Unchecked:
                    grv.GroupFooterShowMode = GroupFooterShowMode.Hidden;
                    break;
                case CheckState.Indeterminate:
                    grv.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
                    break;
                default:
                    break;
            }
        }

        private void btnPrintPage_Click(object sender, EventArgs e)
        {
            PrintDataByPageFormat();
        }

        /// <summary>
        /// All-stock mode disables the stock selector, enables the buttons without a stock and
        /// passes AllStock to the provider selector. Leaving it re-reads the selected stock to set
        /// the buttons.
        /// </summary>
        private void chkAllSTKs_CheckedChanged(object sender, EventArgs e)
        {

            if (chkAllSTKs.Checked)
            {
                R_STKSelector.Enabled = false;
                SetBtnsForStock(true);
                this.cmbAllStkType.Visible = true;
                providerMultiSelector.AllStock = true;
            }
            else
            {
                R_STKSelector.Enabled = true;
                SetStockBySelectedStock();
                this.cmbAllStkType.Visible = false;
                providerMultiSelector.AllStock = false;
            }

        }

        /// <summary>
        /// Only one pop-up is open at a time; the first T2 checkbox takes focus when there is one.
        /// </summary>
        private void showPopForT2M()
        {
            this.popT2m.Show();

            this.popImportTypes.Hide();
            this.popExportTypes.Hide();
            if (_t2MChList.Count() > 0)
            {
                _t2MChList.First().Focus();
                _t2MChList.First().Select();
            }
        }

        /// <summary>
        /// Copies the checked T2 boxes, ordered by Code ascending, into the selector's
        /// SelectedItems. btnT2MOK is disabled while the list is built.
        /// </summary>
        private void HidePopForT2M()
        {
            this.btnT2MOK.Enabled = false;
            List<T2Base> t2sList = new List<T2Base>();
            List<CheckEdit> k;
            k = _t2MChList.Where(ch => ch.Checked).OrderBy(ch => ((T2Base) ch.Tag).Code).Select(ch => ch).ToList();
            foreach (CheckEdit ch in k)
            {
                t2sList.Add((T2Base)ch.Tag);
            }

            this.t2MMultiSelector.SelectedItems = t2sList;
            this.btnT2MOK.Enabled = true;

            // Unchecking chT2m raises its CheckedChanged, hooked in the constructor with a
            // non-null sender. That clears every T2 box and the selector's items.
            if (t2sList.Count == 0)
                this.t2MMultiSelector.chT2m.Checked = false;

            this.popT2m.Hide();
            this.checkEdit1_CheckedChanged(null, null);
        }

        /// <summary>
        /// Clicking the selector button toggles popT2m: an open pop-up is committed and closed, a
        /// closed one is opened.
        /// </summary>
        private void buttonEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            if (popT2m.Visible)
                HidePopForT2M();
            else
                showPopForT2M();
        }

        /// <summary>
        /// F4 runs the handler with a null sender, so only the pop-up visibility check runs.
        /// </summary>
        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {

                checkEdit1_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Unticks every T2 checkbox without touching the selector's SelectedItems.
        /// </summary>
        private void btnT2mDel_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit ch in _t2MChList)
            { ch.Checked = false; }
        }

        /// <summary>
        /// A null sender skips the clearing step. When the pop-up is open and the selector has no
        /// items, the pop-up closes.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (sender != null)
               if (!((CheckEdit)sender).Checked)
            {
                this.btnT2mDel_Click(null, null);
                this.t2MMultiSelector.SelectedItems = null;
            }
            if (popT2m.Visible)
                if (this.t2MMultiSelector.SelectedItems.Count == 0)
                    popT2m.Hide();
        }

        private void btnDocTypeOK_Click(object sender, EventArgs e)
        {
            HidePopForT2M();
        }

        private void btnT2MSelectInverted_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit ch in _t2MChList)
            {
                ch.Checked = !ch.Checked;
            }
        }

        private void btnT2MSelectAll_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit ch in _t2MChList)
            {
                ch.Checked = true;
            }
        }

        /// <summary>
        /// Turning the filter on enables the editor, ticks every import kind and shows the
        /// all-kinds caption. Turning it off unticks all kinds, clears the text, disables the
        /// editor and closes the pop-up.
        /// </summary>
        private void chkImportTypes_CheckedChanged(object sender, EventArgs e)
        {
            string txt;
            if (chkImportTypes.Checked)
            {
                importChList.ForEach(r => r.Checked = true);

                this.txtImportTypes.Enabled = true;
                this.txtImportTypes.Text = this.txtImportTypes.ToolTip = txt = "[همه انواع رسید]";

            }
            else if (!chkImportTypes.Checked)
            {
                importChList.ForEach(r => r.Checked = false);
                this.txtImportTypes.Text = this.txtImportTypes.ToolTip = txt = string.Empty;
                this.txtImportTypes.Enabled = false;
                this.popImportTypes.Hide();
            }


        }

        /// <summary>
        /// F4 acts like a mouse click on the editor, toggling the import pop-up.
        /// </summary>
        private void txtImportTypes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {

                this.txtImportTypes_MouseClick(null, null);
            }
        }

        private void txtImportTypes_MouseClick(object sender, MouseEventArgs e)
        {
            if (popImportTypes.Visible)
                HidePopForImporttypes();
            else
                showPopForImporttypes();
        }

        /// <summary>
        /// Opening this pop-up closes the other two and focuses the first import checkbox.
        /// </summary>
        private void showPopForImporttypes()
        {
            this.popImportTypes.Show();

            this.popT2m.Hide();
            this.popExportTypes.Hide();

            if (importChList != null && importChList.Count >= 1)
            {
                importChList[0].Focus();
                importChList[0].Select();
            }
        }

        /// <summary>
        /// Rebuilds the editor text from the checked kinds, e.g. kinds named A and B give "A, B".
        /// With none checked, chkImportTypes is turned off, and its handler clears the text and
        /// disables the editor.
        /// </summary>
        private void HidePopForImporttypes()
        {
            this.txtImportTypes.Text = string.Empty;
            foreach (CheckEdit ch in importChList.Where(chh => { return chh.Checked; }).ToList())
            {
                this.txtImportTypes.Text += (
                    string.IsNullOrEmpty(this.txtImportTypes.Text) ?
                    ((ImportKind)ch.Tag).NameFA : ", " + ((ImportKind)ch.Tag).NameFA);
            }

            if (!importChList.Any(chh => { return chh.Checked; }))
            {
                chkImportTypes.Checked = false;
            }
            else
            {
                this.txtImportTypes.ToolTip = this.txtImportTypes.Text;
            }
            this.popImportTypes.Hide();
        }

        private void btnImportTypeOK_Click(object sender, EventArgs e)
        {
            HidePopForImporttypes();
        }

        private void btnImportSelectInverted_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit ch in importChList)
            {
                ch.Checked = !ch.Checked;
            }
        }

        private void btnImportSelectedAll_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit ch in importChList)
            {
                ch.Checked = true;
            }
        }

        /// <summary>
        /// Same behavior as chkImportTypes_CheckedChanged, applied to export kinds.
        /// </summary>
        private void chkExportTypes_CheckedChanged(object sender, EventArgs e)
        {
            string txt;
            if (chkExportTypes.Checked)
            {
                exportChList.ForEach(r => r.Checked = true);

                this.txtExportTypes.Enabled = true;
                this.txtExportTypes.Text = this.txtExportTypes.ToolTip = txt = "[همه انواع حواله]";

            }
            else if (!chkExportTypes.Checked)
            {
                exportChList.ForEach(r => r.Checked = false);
                this.txtExportTypes.Text = this.txtExportTypes.ToolTip = txt = string.Empty;
                this.txtExportTypes.Enabled = false;
                this.popExportTypes.Hide();
            }
        }

        /// <summary>
        /// Opening this pop-up closes the T2 and import pop-ups and focuses the first export
        /// checkbox.
        /// </summary>
        private void showPopForExporttypes()
        {
            this.popExportTypes.Show();
            this.popT2m.Hide();
            this.popImportTypes.Hide();

            if (exportChList != null && exportChList.Count >= 1)
            {
                exportChList[0].Focus();
                exportChList[0].Select();
            }
        }


        /// <summary>
        /// Joins the checked export kind names with ", "; with none checked, chkExportTypes is
        /// turned off, which clears the editor.
        /// </summary>
        private void HidePopForExporttypes()
        {
            this.txtExportTypes.Text = string.Empty;
            foreach (CheckEdit ch in exportChList.Where(chh => { return chh.Checked; }).ToList())
            {
                this.txtExportTypes.Text += (
                    string.IsNullOrEmpty(this.txtExportTypes.Text) ?
                    ((ExportKind)ch.Tag).NameFA : ", " + ((ExportKind)ch.Tag).NameFA);
            }

            if (!exportChList.Any(chh => { return chh.Checked; }))
            {
                chkExportTypes.Checked = false;
            }
            else
            {
                this.txtExportTypes.ToolTip = this.txtExportTypes.Text;
            }
            this.popExportTypes.Hide();
        }

        /// <summary>
        /// Toggles the export pop-up: an open one is committed and closed, a closed one is opened.
        /// </summary>
        private void txtExportTypes_MouseClick(object sender, MouseEventArgs e)
        {
            if (popExportTypes.Visible)
                HidePopForExporttypes();
            else
                showPopForExporttypes();
        }

        private void btnExportSelectedAll_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit ch in exportChList)
            {
                ch.Checked = true;
            }
        }

        private void btnExportSelectedInvert_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit ch in exportChList)
            {
                ch.Checked = !ch.Checked;
            }
        }

        private void btnExportTypeOK_Click(object sender, EventArgs e)
        {
            HidePopForExporttypes();
            
        }

        /// <summary>
        /// Switches the article selector's accrual mode and empties its selection. The cache and
        /// grid are cleared so that the next show reloads with the new flag.
        /// </summary>
        private void chk_Accrual_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Accrual.Checked)
            {
                articlesMultiSelector.IsAccrual = true;
                articlesMultiSelector.SelectedItems = new List<Articles>();
                _Data = null;
                grd.DataSource = null;
                grv.RefreshData();
            }

            else
            {
                articlesMultiSelector.IsAccrual = false;
                articlesMultiSelector.SelectedItems = new List<Articles>();
                _Data = null;
                grd.DataSource = null;
                grv.RefreshData();
            }
        }
        #endregion ---- Events

        #region ---- AutoGen
        /// <summary>
        /// Cached report rows; null means not loaded yet, and it is reset by ShowReport, the
        /// accrual toggle and the constructor.
        /// </summary>
        private List<ArticleActivity> _Data;

        /// <summary>
        /// Upper limit for both date editors, set in the load handler.
        /// </summary>
        private HSDate DSdateOnActiveYear;

        /// <summary>
        /// Open only while SetArticleActivity writes the detail fields.
        /// </summary>
        private bool aaDataCanChange;

        /// <summary>
        /// The focused report row, null when the grid has no focused row; the cardex event passes
        /// it on.
        /// </summary>
        private ArticleActivity activedRow;

        /// <summary>
        /// The last non-null stock taken from R_STKSelector.
        /// </summary>
        private Stock stk;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; they are disposed only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_RPT_ArticleActivityCreatorWithFee));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.articleActivityBindingSource = new System.Windows.Forms.BindingSource();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasureName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreTOTALVAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportTOTALVAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportSumTOALVAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportTOTALVAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllSumTOALVAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStkCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2M = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndependent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popExportTypes = new DevExpress.XtraEditors.PopupContainerControl();
            this.pncPopExport = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportSelectedAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportSelectedInvert = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportTypeOK = new DevExpress.XtraEditors.SimpleButton();
            this.popT2m = new DevExpress.XtraEditors.PopupContainerControl();
            this.pncPopT2M = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnT2MSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnT2MSelectInverted = new DevExpress.XtraEditors.SimpleButton();
            this.btnT2MOK = new DevExpress.XtraEditors.SimpleButton();
            this.popImportTypes = new DevExpress.XtraEditors.PopupContainerControl();
            this.pncPopImport = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnImportSelectedAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportSelectInverted = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportTypeOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtRem = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtExp = new DevExpress.XtraEditors.TextEdit();
            this.txtPre = new DevExpress.XtraEditors.TextEdit();
            this.btnShowCardex = new DevExpress.XtraEditors.SimpleButton();
            this.txtImp = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrintPage = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnShowRep = new DevExpress.XtraEditors.SimpleButton();
            this.chk_Accrual = new System.Windows.Forms.CheckBox();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtExportTypes = new DevExpress.XtraEditors.ButtonEdit();
            this.chkExportTypes = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtImportTypes = new DevExpress.XtraEditors.ButtonEdit();
            this.chkImportTypes = new DevExpress.XtraEditors.CheckEdit();
            this.articlesMultiSelector = new RATES.UI.STK.Controls.UC_STK_ArticlesMultiSelector();
            this.providerMultiSelector = new RATES.UI.STK.Controls.UC_STK_ExtraProviderMultiSelector();
            this.t2MMultiSelector = new RATES.UI.STK.Controls.UC_STK_T2MMultiSelector();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chkByUserDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkWithZero = new DevExpress.XtraEditors.CheckEdit();
            this.chkGrdShowGroupSum = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.R_FromDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.R_TODate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.grpStk = new System.Windows.Forms.GroupBox();
            this.R_STKSelector = new RATES.UI.STK.Controls.UC_STKCMB();
            this.cmbAllStkType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAllSTKs = new DevExpress.XtraEditors.CheckEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleActivityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popExportTypes)).BeginInit();
            this.popExportTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pncPopExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popT2m)).BeginInit();
            this.popT2m.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pncPopT2M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popImportTypes)).BeginInit();
            this.popImportTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pncPopImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExportTypes.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportTypes.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByUserDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrdShowGroupSum.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).BeginInit();
            this.grpStk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAllStkType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSTKs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Size = new System.Drawing.Size(729, 582);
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
            this.imgListBase.Images.SetKeyName(7, "Printer.ico");
            this.imgListBase.Images.SetKeyName(8, "OK.ico");
            this.imgListBase.Images.SetKeyName(9, "PrintWithQ.ico");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.popExportTypes);
            this.splitContainerControl1.Panel2.Controls.Add(this.popT2m);
            this.splitContainerControl1.Panel2.Controls.Add(this.popImportTypes);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel5);
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainerControl1.Panel2.Controls.Add(this.articlesMultiSelector);
            this.splitContainerControl1.Panel2.Controls.Add(this.providerMultiSelector);
            this.splitContainerControl1.Panel2.Controls.Add(this.t2MMultiSelector);
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel3);
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Controls.Add(this.grpStk);
            this.splitContainerControl1.Panel2.Controls.Add(this.cmbAllStkType);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkAllSTKs);
            this.splitContainerControl1.Panel2.MinSize = 165;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(729, 582);
            this.splitContainerControl1.SplitterPosition = 261;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd
            // 
            this.grd.DataSource = this.articleActivityBindingSource;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(462, 582);
            this.grd.TabIndex = 0;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // articleActivityBindingSource
            // 
            this.articleActivityBindingSource.DataSource = typeof(RATES.BL.STK.RPT.ArticleActivity);
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colL3,
            this.colL2,
            this.colL1,
            this.colMeasureName,
            this.colAllSum,
            this.colExport,
            this.colImportSum,
            this.colImport,
            this.colPre,
            this.colName,
            this.colLocalCode,
            this.colCode,
            this.colAllRowNum,
            this.colPreTOTALVAL,
            this.colImportTOTALVAL,
            this.colImportSumTOALVAL,
            this.colExportTOTALVAL,
            this.colAllSumTOALVAL,
            this.colStkCode,
            this.colStkName,
            this.colT3Code,
            this.colT3Name,
            this.colT2M,
            this.colT2MName,
            this.colProviderName,
            this.colProviderCode,
            this.colIndependent,
            this.colAccCode1});
            this.grv.GridControl = this.grd;
            this.grv.GroupCount = 3;
            this.grv.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "AllRowNum", this.colAllRowNum, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pre", this.colPre, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Import", this.colImport, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportSum", this.colImportSum, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Export", this.colExport, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AllSum", this.colAllSum, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PreTOTALVAL", this.colPreTOTALVAL, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportTOTALVAL", this.colImportTOTALVAL, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportSumTOALVAL", this.colImportSumTOALVAL, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportTOTALVAL", this.colExportTOTALVAL, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AllSumTOALVAL", this.colAllSumTOALVAL, "{0:n0}")});
            this.grv.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsLayout.LayoutVersion = "1.0";
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsPrint.PrintFilterInfo = true;
            this.grv.OptionsPrint.PrintPreview = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colL1, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colL2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colL3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colL3
            // 
            this.colL3.Caption = "گروه فرعي";
            this.colL3.FieldName = "L3";
            this.colL3.Name = "colL3";
            this.colL3.OptionsColumn.ReadOnly = true;
            this.colL3.Width = 93;
            // 
            // colL2
            // 
            this.colL2.Caption = "گروه اصلي";
            this.colL2.FieldName = "L2";
            this.colL2.Name = "colL2";
            this.colL2.OptionsColumn.ReadOnly = true;
            this.colL2.Width = 95;
            // 
            // colL1
            // 
            this.colL1.Caption = "طبقه";
            this.colL1.FieldName = "L1";
            this.colL1.Name = "colL1";
            this.colL1.OptionsColumn.ReadOnly = true;
            this.colL1.Width = 66;
            // 
            // colMeasureName
            // 
            this.colMeasureName.Caption = "واحد سنجش";
            this.colMeasureName.FieldName = "MeasureName";
            this.colMeasureName.Name = "colMeasureName";
            this.colMeasureName.OptionsColumn.ReadOnly = true;
            this.colMeasureName.Visible = true;
            this.colMeasureName.VisibleIndex = 0;
            this.colMeasureName.Width = 120;
            // 
            // colAllSum
            // 
            this.colAllSum.Caption = "مانده";
            this.colAllSum.DisplayFormat.FormatString = "n";
            this.colAllSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllSum.FieldName = "AllSum";
            this.colAllSum.Name = "colAllSum";
            this.colAllSum.OptionsColumn.ReadOnly = true;
            this.colAllSum.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAllSum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAllSum.Visible = true;
            this.colAllSum.VisibleIndex = 2;
            this.colAllSum.Width = 45;
            // 
            // colExport
            // 
            this.colExport.Caption = "صادره";
            this.colExport.DisplayFormat.FormatString = "n";
            this.colExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExport.FieldName = "Export";
            this.colExport.Name = "colExport";
            this.colExport.OptionsColumn.ReadOnly = true;
            this.colExport.SummaryItem.DisplayFormat = "{0:n0}";
            this.colExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExport.Visible = true;
            this.colExport.VisibleIndex = 4;
            this.colExport.Width = 20;
            // 
            // colImportSum
            // 
            this.colImportSum.Caption = "جمع وارده";
            this.colImportSum.DisplayFormat.FormatString = "n";
            this.colImportSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportSum.FieldName = "ImportSum";
            this.colImportSum.Name = "colImportSum";
            this.colImportSum.OptionsColumn.ReadOnly = true;
            this.colImportSum.SummaryItem.DisplayFormat = "{0:n0}";
            this.colImportSum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportSum.Visible = true;
            this.colImportSum.VisibleIndex = 6;
            this.colImportSum.Width = 57;
            // 
            // colImport
            // 
            this.colImport.Caption = "وارده";
            this.colImport.DisplayFormat.FormatString = "n";
            this.colImport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImport.FieldName = "Import";
            this.colImport.Name = "colImport";
            this.colImport.OptionsColumn.ReadOnly = true;
            this.colImport.SummaryItem.DisplayFormat = "{0:n0}";
            this.colImport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImport.Visible = true;
            this.colImport.VisibleIndex = 8;
            this.colImport.Width = 65;
            // 
            // colPre
            // 
            this.colPre.AppearanceHeader.Options.UseTextOptions = true;
            this.colPre.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPre.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPre.Caption = "ابتدا/پيش از دوره";
            this.colPre.DisplayFormat.FormatString = "n";
            this.colPre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPre.FieldName = "Pre";
            this.colPre.Name = "colPre";
            this.colPre.OptionsColumn.ReadOnly = true;
            this.colPre.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPre.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPre.Width = 109;
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.Caption = "شرح";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 9;
            this.colName.Width = 84;
            // 
            // colLocalCode
            // 
            this.colLocalCode.Caption = "کد محلي";
            this.colLocalCode.FieldName = "LocalCode";
            this.colLocalCode.Name = "colLocalCode";
            this.colLocalCode.OptionsColumn.ReadOnly = true;
            this.colLocalCode.Visible = true;
            this.colLocalCode.VisibleIndex = 12;
            this.colLocalCode.Width = 97;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 13;
            this.colCode.Width = 87;
            // 
            // colAllRowNum
            // 
            this.colAllRowNum.Caption = "رديف";
            this.colAllRowNum.FieldName = "AllRowNum";
            this.colAllRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colAllRowNum.Name = "colAllRowNum";
            this.colAllRowNum.OptionsColumn.ReadOnly = true;
            this.colAllRowNum.OptionsFilter.AllowAutoFilter = false;
            this.colAllRowNum.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAllRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colAllRowNum.Visible = true;
            this.colAllRowNum.VisibleIndex = 18;
            this.colAllRowNum.Width = 66;
            // 
            // colPreTOTALVAL
            // 
            this.colPreTOTALVAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreTOTALVAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPreTOTALVAL.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPreTOTALVAL.Caption = "ابتداي دوره (ريال)";
            this.colPreTOTALVAL.DisplayFormat.FormatString = "n0";
            this.colPreTOTALVAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreTOTALVAL.FieldName = "PreTOTALVAL";
            this.colPreTOTALVAL.Name = "colPreTOTALVAL";
            this.colPreTOTALVAL.OptionsColumn.ReadOnly = true;
            this.colPreTOTALVAL.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPreTOTALVAL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreTOTALVAL.ToolTip = "اگر حواله هاي پيش از دورهي گزارش سند مالي نداشته باشند، اطلاعات اين ستون صحيح نيست";
            this.colPreTOTALVAL.Width = 108;
            // 
            // colImportTOTALVAL
            // 
            this.colImportTOTALVAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportTOTALVAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImportTOTALVAL.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colImportTOTALVAL.Caption = "وارده (ريال)";
            this.colImportTOTALVAL.DisplayFormat.FormatString = "n0";
            this.colImportTOTALVAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportTOTALVAL.FieldName = "ImportTOTALVAL";
            this.colImportTOTALVAL.Name = "colImportTOTALVAL";
            this.colImportTOTALVAL.OptionsColumn.ReadOnly = true;
            this.colImportTOTALVAL.SummaryItem.DisplayFormat = "{0:n0}";
            this.colImportTOTALVAL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportTOTALVAL.Visible = true;
            this.colImportTOTALVAL.VisibleIndex = 7;
            this.colImportTOTALVAL.Width = 74;
            // 
            // colImportSumTOALVAL
            // 
            this.colImportSumTOALVAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportSumTOALVAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImportSumTOALVAL.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colImportSumTOALVAL.Caption = "جمع وارده (ريال)";
            this.colImportSumTOALVAL.DisplayFormat.FormatString = "n0";
            this.colImportSumTOALVAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportSumTOALVAL.FieldName = "ImportSumTOALVAL";
            this.colImportSumTOALVAL.Name = "colImportSumTOALVAL";
            this.colImportSumTOALVAL.OptionsColumn.ReadOnly = true;
            this.colImportSumTOALVAL.SummaryItem.DisplayFormat = "{0:n0}";
            this.colImportSumTOALVAL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportSumTOALVAL.ToolTip = "اگر حواله هاي پيش از دورهي گزارش سند مالي نداشته باشند، اطلاعات اين ستون صحيح نيست";
            this.colImportSumTOALVAL.Visible = true;
            this.colImportSumTOALVAL.VisibleIndex = 5;
            this.colImportSumTOALVAL.Width = 104;
            // 
            // colExportTOTALVAL
            // 
            this.colExportTOTALVAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colExportTOTALVAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExportTOTALVAL.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colExportTOTALVAL.Caption = "صادره (ريال)";
            this.colExportTOTALVAL.DisplayFormat.FormatString = "n0";
            this.colExportTOTALVAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExportTOTALVAL.FieldName = "ExportTOTALVAL";
            this.colExportTOTALVAL.Name = "colExportTOTALVAL";
            this.colExportTOTALVAL.OptionsColumn.ReadOnly = true;
            this.colExportTOTALVAL.SummaryItem.DisplayFormat = "{0:n0}";
            this.colExportTOTALVAL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportTOTALVAL.ToolTip = "فقط حواله هاي داراي سند مالي، در اين ستون اثر خواهند گذاشت";
            this.colExportTOTALVAL.Visible = true;
            this.colExportTOTALVAL.VisibleIndex = 3;
            this.colExportTOTALVAL.Width = 91;
            // 
            // colAllSumTOALVAL
            // 
            this.colAllSumTOALVAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colAllSumTOALVAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAllSumTOALVAL.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAllSumTOALVAL.Caption = "مانده (ريال)";
            this.colAllSumTOALVAL.DisplayFormat.FormatString = "n0";
            this.colAllSumTOALVAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllSumTOALVAL.FieldName = "AllSumTOALVAL";
            this.colAllSumTOALVAL.Name = "colAllSumTOALVAL";
            this.colAllSumTOALVAL.OptionsColumn.ReadOnly = true;
            this.colAllSumTOALVAL.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAllSumTOALVAL.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAllSumTOALVAL.ToolTip = "اگر برخي از حواله هاسند مالي نداشته باشند، اطلاعات اين ستون صحيح نيست";
            this.colAllSumTOALVAL.Visible = true;
            this.colAllSumTOALVAL.VisibleIndex = 1;
            this.colAllSumTOALVAL.Width = 82;
            // 
            // colStkCode
            // 
            this.colStkCode.Caption = "کد انبار";
            this.colStkCode.FieldName = "StkCode";
            this.colStkCode.Name = "colStkCode";
            this.colStkCode.OptionsColumn.ReadOnly = true;
            this.colStkCode.Width = 20;
            // 
            // colStkName
            // 
            this.colStkName.Caption = "نام انبار";
            this.colStkName.FieldName = "StkName";
            this.colStkName.Name = "colStkName";
            this.colStkName.OptionsColumn.ReadOnly = true;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد مرکز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.ReadOnly = true;
            // 
            // colT3Name
            // 
            this.colT3Name.Caption = "نام مرکز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.ReadOnly = true;
            // 
            // colT2M
            // 
            this.colT2M.Caption = "کد منبع";
            this.colT2M.FieldName = "T2M";
            this.colT2M.Name = "colT2M";
            this.colT2M.OptionsColumn.ReadOnly = true;
            this.colT2M.Visible = true;
            this.colT2M.VisibleIndex = 11;
            // 
            // colT2MName
            // 
            this.colT2MName.Caption = "نام منبع";
            this.colT2MName.FieldName = "T2MName";
            this.colT2MName.Name = "colT2MName";
            this.colT2MName.Visible = true;
            this.colT2MName.VisibleIndex = 10;
            this.colT2MName.Width = 89;
            // 
            // colProviderName
            // 
            this.colProviderName.Caption = "نام فروشنده";
            this.colProviderName.FieldName = "ProviderName";
            this.colProviderName.Name = "colProviderName";
            this.colProviderName.Visible = true;
            this.colProviderName.VisibleIndex = 14;
            // 
            // colProviderCode
            // 
            this.colProviderCode.Caption = "کد فروشنده";
            this.colProviderCode.FieldName = "ProviderCode";
            this.colProviderCode.Name = "colProviderCode";
            this.colProviderCode.Visible = true;
            this.colProviderCode.VisibleIndex = 15;
            // 
            // colIndependent
            // 
            this.colIndependent.Caption = "وضعیت استقلال فعلی";
            this.colIndependent.FieldName = "Independent";
            this.colIndependent.Name = "colIndependent";
            this.colIndependent.OptionsColumn.ReadOnly = true;
            this.colIndependent.Visible = true;
            this.colIndependent.VisibleIndex = 16;
            // 
            // colAccCode1
            // 
            this.colAccCode1.Caption = "کد حساب ";
            this.colAccCode1.FieldName = "AccCode1";
            this.colAccCode1.Name = "colAccCode1";
            this.colAccCode1.OptionsColumn.ReadOnly = true;
            this.colAccCode1.Visible = true;
            this.colAccCode1.VisibleIndex = 17;
            // 
            // popExportTypes
            // 
            this.popExportTypes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.popExportTypes.Controls.Add(this.pncPopExport);
            this.popExportTypes.Controls.Add(this.panelControl6);
            this.popExportTypes.Location = new System.Drawing.Point(18, 124);
            this.popExportTypes.Name = "popExportTypes";
            this.popExportTypes.Size = new System.Drawing.Size(240, 276);
            this.popExportTypes.TabIndex = 31;
            // 
            // pncPopExport
            // 
            this.pncPopExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pncPopExport.Location = new System.Drawing.Point(2, 2);
            this.pncPopExport.Name = "pncPopExport";
            this.pncPopExport.Size = new System.Drawing.Size(236, 238);
            this.pncPopExport.TabIndex = 2;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btnExportSelectedAll);
            this.panelControl6.Controls.Add(this.btnExportSelectedInvert);
            this.panelControl6.Controls.Add(this.btnExportTypeOK);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(2, 240);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(236, 34);
            this.panelControl6.TabIndex = 1;
            // 
            // btnExportSelectedAll
            // 
            this.btnExportSelectedAll.Location = new System.Drawing.Point(179, 5);
            this.btnExportSelectedAll.Name = "btnExportSelectedAll";
            this.btnExportSelectedAll.Size = new System.Drawing.Size(49, 23);
            this.btnExportSelectedAll.TabIndex = 11;
            this.btnExportSelectedAll.Text = "همه";
            this.btnExportSelectedAll.Click += new System.EventHandler(this.btnExportSelectedAll_Click);
            // 
            // btnExportSelectedInvert
            // 
            this.btnExportSelectedInvert.Location = new System.Drawing.Point(124, 5);
            this.btnExportSelectedInvert.Name = "btnExportSelectedInvert";
            this.btnExportSelectedInvert.Size = new System.Drawing.Size(49, 23);
            this.btnExportSelectedInvert.TabIndex = 11;
            this.btnExportSelectedInvert.Text = "معکوس";
            this.btnExportSelectedInvert.Click += new System.EventHandler(this.btnExportSelectedInvert_Click);
            // 
            // btnExportTypeOK
            // 
            this.btnExportTypeOK.Location = new System.Drawing.Point(1, 5);
            this.btnExportTypeOK.Name = "btnExportTypeOK";
            this.btnExportTypeOK.Size = new System.Drawing.Size(75, 23);
            this.btnExportTypeOK.TabIndex = 0;
            this.btnExportTypeOK.Text = "تاييد";
            this.btnExportTypeOK.Click += new System.EventHandler(this.btnExportTypeOK_Click);
            // 
            // popT2m
            // 
            this.popT2m.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.popT2m.Controls.Add(this.pncPopT2M);
            this.popT2m.Controls.Add(this.panelControl2);
            this.popT2m.Location = new System.Drawing.Point(8, 51);
            this.popT2m.Name = "popT2m";
            this.popT2m.Size = new System.Drawing.Size(240, 420);
            this.popT2m.TabIndex = 24;
            // 
            // pncPopT2M
            // 
            this.pncPopT2M.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pncPopT2M.Location = new System.Drawing.Point(2, 2);
            this.pncPopT2M.Name = "pncPopT2M";
            this.pncPopT2M.Size = new System.Drawing.Size(236, 382);
            this.pncPopT2M.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnT2MSelectAll);
            this.panelControl2.Controls.Add(this.btnT2MSelectInverted);
            this.panelControl2.Controls.Add(this.btnT2MOK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 384);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(236, 34);
            this.panelControl2.TabIndex = 1;
            // 
            // btnT2MSelectAll
            // 
            this.btnT2MSelectAll.Location = new System.Drawing.Point(182, 5);
            this.btnT2MSelectAll.Name = "btnT2MSelectAll";
            this.btnT2MSelectAll.Size = new System.Drawing.Size(49, 23);
            this.btnT2MSelectAll.TabIndex = 3;
            this.btnT2MSelectAll.Text = "همه";
            this.btnT2MSelectAll.Click += new System.EventHandler(this.btnT2MSelectAll_Click);
            // 
            // btnT2MSelectInverted
            // 
            this.btnT2MSelectInverted.Location = new System.Drawing.Point(127, 5);
            this.btnT2MSelectInverted.Name = "btnT2MSelectInverted";
            this.btnT2MSelectInverted.Size = new System.Drawing.Size(49, 23);
            this.btnT2MSelectInverted.TabIndex = 2;
            this.btnT2MSelectInverted.Text = "معکوس";
            this.btnT2MSelectInverted.Click += new System.EventHandler(this.btnT2MSelectInverted_Click);
            // 
            // btnT2MOK
            // 
            this.btnT2MOK.Location = new System.Drawing.Point(5, 5);
            this.btnT2MOK.Name = "btnT2MOK";
            this.btnT2MOK.Size = new System.Drawing.Size(75, 23);
            this.btnT2MOK.TabIndex = 0;
            this.btnT2MOK.Text = "تاييد";
            this.btnT2MOK.Click += new System.EventHandler(this.btnDocTypeOK_Click);
            // 
            // popImportTypes
            // 
            this.popImportTypes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.popImportTypes.Controls.Add(this.pncPopImport);
            this.popImportTypes.Controls.Add(this.panelControl4);
            this.popImportTypes.Location = new System.Drawing.Point(15, 178);
            this.popImportTypes.Name = "popImportTypes";
            this.popImportTypes.Size = new System.Drawing.Size(240, 276);
            this.popImportTypes.TabIndex = 24;
            // 
            // pncPopImport
            // 
            this.pncPopImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pncPopImport.Location = new System.Drawing.Point(2, 2);
            this.pncPopImport.Name = "pncPopImport";
            this.pncPopImport.Size = new System.Drawing.Size(236, 238);
            this.pncPopImport.TabIndex = 2;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnImportSelectedAll);
            this.panelControl4.Controls.Add(this.btnImportSelectInverted);
            this.panelControl4.Controls.Add(this.btnImportTypeOK);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(2, 240);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(236, 34);
            this.panelControl4.TabIndex = 1;
            // 
            // btnImportSelectedAll
            // 
            this.btnImportSelectedAll.Location = new System.Drawing.Point(182, 5);
            this.btnImportSelectedAll.Name = "btnImportSelectedAll";
            this.btnImportSelectedAll.Size = new System.Drawing.Size(49, 23);
            this.btnImportSelectedAll.TabIndex = 11;
            this.btnImportSelectedAll.Text = "همه";
            this.btnImportSelectedAll.Click += new System.EventHandler(this.btnImportSelectedAll_Click);
            // 
            // btnImportSelectInverted
            // 
            this.btnImportSelectInverted.Location = new System.Drawing.Point(127, 5);
            this.btnImportSelectInverted.Name = "btnImportSelectInverted";
            this.btnImportSelectInverted.Size = new System.Drawing.Size(49, 23);
            this.btnImportSelectInverted.TabIndex = 11;
            this.btnImportSelectInverted.Text = "معکوس";
            this.btnImportSelectInverted.Click += new System.EventHandler(this.btnImportSelectInverted_Click);
            // 
            // btnImportTypeOK
            // 
            this.btnImportTypeOK.Location = new System.Drawing.Point(0, 5);
            this.btnImportTypeOK.Name = "btnImportTypeOK";
            this.btnImportTypeOK.Size = new System.Drawing.Size(75, 23);
            this.btnImportTypeOK.TabIndex = 0;
            this.btnImportTypeOK.Text = "تاييد";
            this.btnImportTypeOK.Click += new System.EventHandler(this.btnImportTypeOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.layoutControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 457);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 125);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "رديف جاري";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtRem);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtExp);
            this.layoutControl1.Controls.Add(this.txtPre);
            this.layoutControl1.Controls.Add(this.btnShowCardex);
            this.layoutControl1.Controls.Add(this.txtImp);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 18);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(255, 104);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(14, 56);
            this.txtName.Name = "txtName";
            this.txtName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(210, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 8;
            // 
            // txtRem
            // 
            this.txtRem.Location = new System.Drawing.Point(14, 212);
            this.txtRem.Name = "txtRem";
            this.txtRem.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRem.Size = new System.Drawing.Size(142, 20);
            this.txtRem.StyleController = this.layoutControl1;
            this.txtRem.TabIndex = 5;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(14, 96);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(210, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 10;
            // 
            // txtExp
            // 
            this.txtExp.Location = new System.Drawing.Point(14, 120);
            this.txtExp.Name = "txtExp";
            this.txtExp.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExp.Size = new System.Drawing.Size(142, 20);
            this.txtExp.StyleController = this.layoutControl1;
            this.txtExp.TabIndex = 5;
            // 
            // txtPre
            // 
            this.txtPre.Location = new System.Drawing.Point(14, 144);
            this.txtPre.Name = "txtPre";
            this.txtPre.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPre.Size = new System.Drawing.Size(142, 20);
            this.txtPre.StyleController = this.layoutControl1;
            this.txtPre.TabIndex = 3;
            // 
            // btnShowCardex
            // 
            this.btnShowCardex.ImageIndex = 8;
            this.btnShowCardex.ImageList = this.imgListBase;
            this.btnShowCardex.Location = new System.Drawing.Point(14, 14);
            this.btnShowCardex.Name = "btnShowCardex";
            this.btnShowCardex.Size = new System.Drawing.Size(120, 22);
            this.btnShowCardex.StyleController = this.layoutControl1;
            this.btnShowCardex.TabIndex = 5;
            this.btnShowCardex.Text = "نمايش کاردکس";
            this.btnShowCardex.Click += new System.EventHandler(this.btnShowCardex_Click);
            // 
            // txtImp
            // 
            this.txtImp.Location = new System.Drawing.Point(14, 188);
            this.txtImp.Name = "txtImp";
            this.txtImp.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImp.Size = new System.Drawing.Size(142, 20);
            this.txtImp.StyleController = this.layoutControl1;
            this.txtImp.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(238, 246);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem1.Control = this.txtName;
            this.layoutControlItem1.CustomizationFormText = "نام کالا:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(214, 40);
            this.layoutControlItem1.Text = "نام کالا:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtCode;
            this.layoutControlItem4.CustomizationFormText = "کد کالا:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(214, 40);
            this.layoutControlItem4.Text = "کد کالا:";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem2.Control = this.txtPre;
            this.layoutControlItem2.CustomizationFormText = "ابتداي دوره:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem2.Text = "ابتداي دوره:";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem3.Control = this.txtImp;
            this.layoutControlItem3.CustomizationFormText = "وارده:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem3.Text = "وارده:";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem5.Control = this.txtExp;
            this.layoutControlItem5.CustomizationFormText = "صادره:";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem5.Text = "صادره:";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem6.Control = this.txtRem;
            this.layoutControlItem6.CustomizationFormText = "مانده:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem6.Text = "مانده:";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnShowCardex;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(124, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(124, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(214, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 164);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(214, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 154);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(214, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.btnPrintPage, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 430);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(261, 27);
            this.tableLayoutPanel5.TabIndex = 35;
            // 
            // btnPrintPage
            // 
            this.btnPrintPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintPage.ImageIndex = 9;
            this.btnPrintPage.ImageList = this.imgListBase;
            this.btnPrintPage.Location = new System.Drawing.Point(3, 3);
            this.btnPrintPage.Name = "btnPrintPage";
            this.btnPrintPage.Size = new System.Drawing.Size(255, 21);
            this.btnPrintPage.TabIndex = 5;
            this.btnPrintPage.Text = "چاپ با فرمت صفحه";
            this.btnPrintPage.TabStop = false;
            this.btnPrintPage.ToolTip = "پيش نمايش چاپ";
            this.btnPrintPage.Click += new System.EventHandler(this.btnPrintPage_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.Controls.Add(this.btnShowRep, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chk_Accrual, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnPrint, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 403);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(261, 27);
            this.tableLayoutPanel2.TabIndex = 34;
            // 
            // btnShowRep
            // 
            this.btnShowRep.ImageIndex = 8;
            this.btnShowRep.ImageList = this.imgListBase;
            this.btnShowRep.Location = new System.Drawing.Point(4, 3);
            this.btnShowRep.Name = "btnShowRep";
            this.btnShowRep.Size = new System.Drawing.Size(73, 18);
            this.btnShowRep.TabIndex = 4;
            this.btnShowRep.Text = "نمايش";
            this.btnShowRep.Click += new System.EventHandler(this.btnShowRep_Click);
            // 
            // chk_Accrual
            // 
            this.chk_Accrual.AutoSize = true;
            this.chk_Accrual.Checked = true;
            this.chk_Accrual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Accrual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Accrual.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chk_Accrual.Location = new System.Drawing.Point(163, 3);
            this.chk_Accrual.Name = "chk_Accrual";
            this.chk_Accrual.Size = new System.Drawing.Size(95, 21);
            this.chk_Accrual.TabIndex = 37;
            this.chk_Accrual.Text = "دارايي";
            this.chk_Accrual.UseVisualStyleBackColor = true;
            this.chk_Accrual.CheckedChanged += new System.EventHandler(this.chk_Accrual_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.Location = new System.Drawing.Point(84, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 18);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.TabStop = false;
            this.btnPrint.ToolTip = "پيش نمايش چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtExportTypes);
            this.groupBox3.Controls.Add(this.chkExportTypes);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 358);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(261, 45);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "نوع حواله";
            // 
            // txtExportTypes
            // 
            this.txtExportTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExportTypes.EditValue = "";
            this.txtExportTypes.EnterMoveNextControl = true;
            this.txtExportTypes.Location = new System.Drawing.Point(3, 18);
            this.txtExportTypes.Name = "txtExportTypes";
            this.txtExportTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExportTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtExportTypes.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExportTypes.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.txtExportTypes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtExportTypes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExportTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtExportTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExportTypes.Size = new System.Drawing.Size(201, 20);
            this.txtExportTypes.TabIndex = 5;
            this.txtExportTypes.Click += new System.EventHandler(this.btnExportTypeOK_Click);
            this.txtExportTypes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtExportTypes_MouseClick);
            // 
            // chkExportTypes
            // 
            this.chkExportTypes.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkExportTypes.Location = new System.Drawing.Point(204, 18);
            this.chkExportTypes.Name = "chkExportTypes";
            this.chkExportTypes.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExportTypes.Properties.Appearance.Options.UseFont = true;
            this.chkExportTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.chkExportTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkExportTypes.Properties.AutoHeight = false;
            this.chkExportTypes.Properties.Caption = "فعال";
            this.chkExportTypes.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkExportTypes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkExportTypes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkExportTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkExportTypes.Size = new System.Drawing.Size(54, 24);
            this.chkExportTypes.TabIndex = 4;
            this.chkExportTypes.CheckedChanged += new System.EventHandler(this.chkExportTypes_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtImportTypes);
            this.groupBox2.Controls.Add(this.chkImportTypes);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 315);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(261, 43);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع رسید";
            // 
            // txtImportTypes
            // 
            this.txtImportTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtImportTypes.EditValue = "";
            this.txtImportTypes.EnterMoveNextControl = true;
            this.txtImportTypes.Location = new System.Drawing.Point(3, 18);
            this.txtImportTypes.Name = "txtImportTypes";
            this.txtImportTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.txtImportTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtImportTypes.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportTypes.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.txtImportTypes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtImportTypes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtImportTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportTypes.Size = new System.Drawing.Size(201, 20);
            this.txtImportTypes.TabIndex = 4;
            this.txtImportTypes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtImportTypes_MouseClick);
            // 
            // chkImportTypes
            // 
            this.chkImportTypes.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkImportTypes.Location = new System.Drawing.Point(204, 18);
            this.chkImportTypes.Name = "chkImportTypes";
            this.chkImportTypes.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkImportTypes.Properties.Appearance.Options.UseFont = true;
            this.chkImportTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.chkImportTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkImportTypes.Properties.AutoHeight = false;
            this.chkImportTypes.Properties.Caption = "فعال";
            this.chkImportTypes.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkImportTypes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkImportTypes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkImportTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkImportTypes.Size = new System.Drawing.Size(54, 22);
            this.chkImportTypes.TabIndex = 3;
            this.chkImportTypes.CheckedChanged += new System.EventHandler(this.chkImportTypes_CheckedChanged);
            // 
            // articlesMultiSelector
            // 
            this.articlesMultiSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.articlesMultiSelector.Appearance.Options.UseFont = true;
            this.articlesMultiSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.articlesMultiSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.articlesMultiSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.articlesMultiSelector.LableText = "انتخاب کالا";
            this.articlesMultiSelector.Location = new System.Drawing.Point(0, 271);
            this.articlesMultiSelector.MessageCode = "كنترل انتخاب كالا";
            this.articlesMultiSelector.Name = "articlesMultiSelector";
            this.articlesMultiSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.articlesMultiSelector.Size = new System.Drawing.Size(261, 44);
            this.articlesMultiSelector.TabIndex = 25;
            // 
            // providerMultiSelector
            // 
            this.providerMultiSelector.AllStock = false;
            this.providerMultiSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.providerMultiSelector.Appearance.Options.UseFont = true;
            this.providerMultiSelector.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.providerMultiSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.providerMultiSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.providerMultiSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.providerMultiSelector.LableText = "تامين کننده کالا";
            this.providerMultiSelector.Location = new System.Drawing.Point(0, 229);
            this.providerMultiSelector.MessageCode = "تامين کننده کالا";
            this.providerMultiSelector.Name = "providerMultiSelector";
            this.providerMultiSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.providerMultiSelector.Size = new System.Drawing.Size(261, 42);
            this.providerMultiSelector.TabIndex = 24;
            // 
            // t2MMultiSelector
            // 
            this.t2MMultiSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2MMultiSelector.Appearance.Options.UseFont = true;
            this.t2MMultiSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2MMultiSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2MMultiSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.t2MMultiSelector.LableText = "";
            this.t2MMultiSelector.Location = new System.Drawing.Point(0, 180);
            this.t2MMultiSelector.MessageCode = "UC_STK_T2MMultiSelector";
            this.t2MMultiSelector.Name = "t2MMultiSelector";
            this.t2MMultiSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2MMultiSelector.SelectedItems = ((System.Collections.Generic.List<RATES.BL.CRDT.T2Base>)(resources.GetObject("t2MMultiSelector.SelectedItems")));
            this.t2MMultiSelector.Size = new System.Drawing.Size(261, 49);
            this.t2MMultiSelector.TabIndex = 23;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.chkByUserDate, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chkWithZero, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.chkGrdShowGroupSum, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 120);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.78788F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.39394F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(261, 60);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // chkByUserDate
            // 
            this.chkByUserDate.Location = new System.Drawing.Point(125, 3);
            this.chkByUserDate.Name = "chkByUserDate";
            this.chkByUserDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkByUserDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkByUserDate.Properties.Caption = "تاريخ کاربر";
            this.chkByUserDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkByUserDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkByUserDate.Size = new System.Drawing.Size(133, 19);
            this.chkByUserDate.TabIndex = 4;
            this.chkByUserDate.ToolTip = "استفاده از تاريخ کاربر به جاي تاريخ ثبت رسيد ها و حواله ها";
            // 
            // chkWithZero
            // 
            this.chkWithZero.Location = new System.Drawing.Point(125, 20);
            this.chkWithZero.Name = "chkWithZero";
            this.chkWithZero.Properties.Appearance.Options.UseTextOptions = true;
            this.chkWithZero.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkWithZero.Properties.Caption = "نمايش مانده صفر";
            this.chkWithZero.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkWithZero.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkWithZero.Size = new System.Drawing.Size(133, 19);
            this.chkWithZero.TabIndex = 5;
            this.chkWithZero.ToolTip = "کالايي که گردش داشته ولي مانده ندارد نيز نمايش داده شود.";
            // 
            // chkGrdShowGroupSum
            // 
            this.chkGrdShowGroupSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGrdShowGroupSum.EditValue = true;
            this.chkGrdShowGroupSum.Location = new System.Drawing.Point(3, 39);
            this.chkGrdShowGroupSum.Name = "chkGrdShowGroupSum";
            this.chkGrdShowGroupSum.Properties.AllowGrayed = true;
            this.chkGrdShowGroupSum.Properties.Appearance.Options.UseTextOptions = true;
            this.chkGrdShowGroupSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkGrdShowGroupSum.Properties.Caption = "نمايش جمع در گروه بندي";
            this.chkGrdShowGroupSum.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkGrdShowGroupSum.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkGrdShowGroupSum.Size = new System.Drawing.Size(255, 19);
            this.chkGrdShowGroupSum.TabIndex = 6;
            this.chkGrdShowGroupSum.ToolTip = "زير هر گروه جمع نمايش داده شود";
            this.chkGrdShowGroupSum.CheckStateChanged += new System.EventHandler(this.chkGrdShowGroupSum_CheckStateChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel1.Controls.Add(this.R_FromDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.R_TODate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl22, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl20, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 89);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(261, 31);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // R_FromDate
            // 
            this.R_FromDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.R_FromDate.EditValue = "1389/01/01";
            this.R_FromDate.EnterMoveNextControl = true;
            this.R_FromDate.Location = new System.Drawing.Point(142, 3);
            this.R_FromDate.Name = "R_FromDate";
            this.R_FromDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_FromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_FromDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_FromDate.Size = new System.Drawing.Size(62, 20);
            this.R_FromDate.TabIndex = 1;
            this.R_FromDate.ValidatedDate = new System.DateTime(2010, 3, 21, 0, 0, 0, 0);
            this.R_FromDate.DateChanging += new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date.DateChangingHandeller(this.R_FromDate_DateChanging);
            // 
            // R_TODate
            // 
            this.R_TODate.Dock = System.Windows.Forms.DockStyle.Left;
            this.R_TODate.EditValue = "1389/12/29";
            this.R_TODate.EnterMoveNextControl = true;
            this.R_TODate.Location = new System.Drawing.Point(3, 3);
            this.R_TODate.Name = "R_TODate";
            this.R_TODate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_TODate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_TODate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_TODate.Size = new System.Drawing.Size(66, 20);
            this.R_TODate.TabIndex = 3;
            this.R_TODate.ValidatedDate = new System.DateTime(2011, 3, 20, 0, 0, 0, 0);
            this.R_TODate.DateChanging += new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date.DateChangingHandeller(this.R_TODate_DateChanging);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl22.Location = new System.Drawing.Point(210, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl22.Size = new System.Drawing.Size(48, 25);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = ":از تاريخ";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl20.Location = new System.Drawing.Point(75, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(61, 25);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = ":تا تاريخ";
            // 
            // grpStk
            // 
            this.grpStk.Controls.Add(this.R_STKSelector);
            this.grpStk.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStk.Location = new System.Drawing.Point(0, 39);
            this.grpStk.Name = "grpStk";
            this.grpStk.Size = new System.Drawing.Size(261, 50);
            this.grpStk.TabIndex = 1;
            this.grpStk.TabStop = false;
            this.grpStk.Text = "انبار";
            // 
            // R_STKSelector
            // 
            this.R_STKSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.R_STKSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.R_STKSelector.Appearance.Options.UseBackColor = true;
            this.R_STKSelector.Appearance.Options.UseFont = true;
            this.R_STKSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.R_STKSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.R_STKSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_STKSelector.DropDownRows = 7;
            this.R_STKSelector.IsSimpleControl = true;
            this.R_STKSelector.LableText = "";
            this.R_STKSelector.Location = new System.Drawing.Point(3, 18);
            this.R_STKSelector.MessageCode = "UC_STKCMB";
            this.R_STKSelector.Name = "R_STKSelector";
            this.R_STKSelector.PopUpWith = 150;
            this.R_STKSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_STKSelector.Size = new System.Drawing.Size(255, 29);
            this.R_STKSelector.SuperTip = null;
            this.R_STKSelector.TabIndex = 0;
            this.R_STKSelector.ToolTipController = null;
            this.R_STKSelector.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.R_STKSelector.ValueMember = "";
            this.R_STKSelector.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.R_STKSelector_SelectedValueChanged);
            // 
            // cmbAllStkType
            // 
            this.cmbAllStkType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbAllStkType.EditValue = "تمام انبار ها - تجميعي";
            this.cmbAllStkType.Location = new System.Drawing.Point(0, 19);
            this.cmbAllStkType.Name = "cmbAllStkType";
            this.cmbAllStkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAllStkType.Properties.DropDownRows = 4;
            this.cmbAllStkType.Properties.Items.AddRange(new object[] {
            "تمام انبار ها - تجميعي",
            "تمام انبار ها - به تفکيک مرکز",
            "تمام انبار ها - به تفکيک انبار"});
            this.cmbAllStkType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAllStkType.Size = new System.Drawing.Size(261, 20);
            this.cmbAllStkType.TabIndex = 11;
            // 
            // chkAllSTKs
            // 
            this.chkAllSTKs.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAllSTKs.Location = new System.Drawing.Point(0, 0);
            this.chkAllSTKs.Name = "chkAllSTKs";
            this.chkAllSTKs.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllSTKs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAllSTKs.Properties.Caption = "تمام انبارها";
            this.chkAllSTKs.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAllSTKs.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllSTKs.Size = new System.Drawing.Size(261, 19);
            this.chkAllSTKs.TabIndex = 10;
            this.chkAllSTKs.ToolTip = "گزارش از انبار هاي ستاد و تمام زير مجموعه ها";
            this.chkAllSTKs.Visible = false;
            this.chkAllSTKs.CheckedChanged += new System.EventHandler(this.chkAllSTKs_CheckedChanged);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(124, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(84, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // UC_STK_RPT_ArticleActivityCreatorWithFee
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گردش و موجودي کالا (ريالي)";
            this.MessageCode = "پنجره نمايش گردش کالا (ريالي)";
            this.Name = "UC_STK_RPT_ArticleActivityCreatorWithFee";
            this.Size = new System.Drawing.Size(729, 582);
            this.Load += new System.EventHandler(this.UC_STK_RPT_ArticleActivityCreator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleActivityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popExportTypes)).EndInit();
            this.popExportTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pncPopExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popT2m)).EndInit();
            this.popT2m.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pncPopT2M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popImportTypes)).EndInit();
            this.popImportTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pncPopImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExportTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExportTypes.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtImportTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportTypes.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkByUserDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrdShowGroupSum.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).EndInit();
            this.grpStk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAllStkType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSTKs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.GroupBox grpStk;
        private UC_STKCMB R_STKSelector;
        private CheckEdit chkWithZero;
        private CheckEdit chkByUserDate;
        private GridControl_ grd;
        private System.Windows.Forms.BindingSource articleActivityBindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private GridView grv;
        private CheckEdit chkGrdShowGroupSum;
        /// <summary>
        /// These columns are protected, so derived controls can reach them.
        /// </summary>
        protected GridColumn colL3;
        protected GridColumn colL2;
        protected GridColumn colL1;
        protected GridColumn colMeasureName;
        protected GridColumn colAllSum;
        protected GridColumn colExport;
        protected GridColumn colImportSum;
        protected GridColumn colImport;
        protected GridColumn colPre;
        protected GridColumn colName;
        protected GridColumn colLocalCode;
        protected GridColumn colCode;
        protected GridColumn colAllRowNum;
        protected GridColumn colPreTOTALVAL;
        protected GridColumn colImportTOTALVAL;
        protected GridColumn colImportSumTOALVAL;
        protected GridColumn colExportTOTALVAL;
        protected GridColumn colAllSumTOALVAL;
        private CheckEdit chkAllSTKs;
        private GridColumn colStkName;
        private GridColumn colT3Name;
        /// <summary>
        /// Its SelectedIndex meaning depends on the user type; see the constructor and Data.
        /// </summary>
        private ComboBoxEdit cmbAllStkType;
        protected GridColumn colStkCode;
        protected GridColumn colT3Code;

        #region ---- IN ZEDE DASTKARI SHODE
        private GridColumn colT2M;

        private GridColumn colT2MName;
        private EmptySpaceItem emptySpaceItem3;
        private NavBarGroup navBarGroup1;
        #endregion ---- IN ZEDE DASTKARI SHODE
        private GridColumn colProviderName;
        private GridColumn colProviderCode;
        /// <summary>
        /// The constructor hooks its inner checkbox and buttons to this control's popT2m handling.
        /// </summary>
        private RATES.UI.STK.Controls.UC_STK_T2MMultiSelector t2MMultiSelector;
        private RATES.UI.STK.Controls.UC_STK_ArticlesMultiSelector articlesMultiSelector;
        private RATES.UI.STK.Controls.UC_STK_ExtraProviderMultiSelector providerMultiSelector;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_FromDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_TODate;
        private LabelControl labelControl22;
        private LabelControl labelControl20;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.ButtonEdit txtImportTypes;
        private CheckEdit chkImportTypes;
        private DevExpress.XtraEditors.PopupContainerControl popImportTypes;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnImportSelectedAll;
        private DevExpress.XtraEditors.SimpleButton btnImportSelectInverted;
        private DevExpress.XtraEditors.SimpleButton btnImportTypeOK;
        private DevExpress.XtraEditors.PopupContainerControl popT2m;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnT2MSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnT2MSelectInverted;
        private DevExpress.XtraEditors.SimpleButton btnT2MOK;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.ButtonEdit txtExportTypes;
        private CheckEdit chkExportTypes;
        private DevExpress.XtraEditors.PanelControl pncPopT2M;
        private DevExpress.XtraEditors.PanelControl pncPopImport;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtRem;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtExp;
        private DevExpress.XtraEditors.TextEdit txtPre;
        private DevExpress.XtraEditors.SimpleButton btnShowCardex;
        private DevExpress.XtraEditors.TextEdit txtImp;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton btnPrintPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnShowRep;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        #region ---- IN ZEDE DASTKARI SHODE
        private GridColumn colIndependent;
       
        protected GridColumn colAccCode1;
        #endregion ---- IN ZEDE DASTKARI SHODE



        /// <summary>
        /// A plain WinForms CheckBox, checked in the designer; its state goes to every loader call
        /// as the accrual flag.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_Accrual;
        private DevExpress.XtraEditors.PopupContainerControl popExportTypes;
        private DevExpress.XtraEditors.PanelControl pncPopExport;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnExportSelectedAll;
        private DevExpress.XtraEditors.SimpleButton btnExportSelectedInvert;
        private DevExpress.XtraEditors.SimpleButton btnExportTypeOK;
        #endregion
    }
}
