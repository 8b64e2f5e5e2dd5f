/*
 * Loads rows of ACCRPTSDG for the logged-in user's current client year into a DevExpress grid, and
 * can export that grid to an Excel file. Each load button picks one of the ACCRPTSDG loaders,
 * based on which button it is and the user's ISSetad flag. The load then replaces both _Data and
 * the grid's DataSource between BeginDataUpdate and EndDataUpdate, with a wait form shown. Export
 * runs ShowSaveFileDialog, then the grid's own export, then OpenFile's prompt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraEditors;
using static RATES.BL.Helper.BELDEVAN;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using TORRITRA.UI.Search;
using RATES.BL.Interfaces.ORG;
using RATES.BL;
using RATES.BL.Acc.RPT;
namespace RATES.UI.ACC.Controls
{
    public class UC_ACC_RPT_ANALYSIS_SDG : TELVEVIO.UI.Controls.BaseControl
    {



        #region Constructor
        RATES.BL.Interfaces.ORG.IT3 iT3;
        public UC_ACC_RPT_ANALYSIS_SDG()
        {
            this.InitializeComponent();
            // Reading Handle creates the control's window handle if it does not exist yet, and its
            // numeric value is appended to the caption.
            LableText = "فرم سرمايه در گردش و نسبتهای نقدينگی " + Handle;
            // The two group buttons start disabled in InitializeComponent, so only ISSetad users
            // can ever trigger the group loads.
            if (RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.ISSetad == true)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;
            }
            bool d = RATES.BL.Helper.BELDEVAN.RUNTIME;

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handler for btnAsliPre. ISSetad users get LoadRPTDataSetad with false (the group button
        /// passes true); all other users get LoadRPTData.
        /// </summary>
        private void btnAsliPre_Click(object sender, EventArgs e)
        {

            var year = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;


            if (RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.ISSetad == true)
            {
                // The DataSource is cleared before loading. If the loader throws, the catch only
                // reports the message, the grid stays empty and _Data keeps its previous list.
                // StopWaitForm and EndDataUpdate still run, because the catch swallows every
                // Exception.
                grvData.BeginDataUpdate();
                StartWaitForm();
                try
                {
                    grdData.DataSource = null;
                    _Data = ACCRPTSDG.LoadRPTDataSetad(Client.LogedUserT3.Id, year, false);

                    grdData.DataSource = _Data;
                }
                catch (Exception ex)
                { CallSendError(ex.Message); }
                StopWaitForm();
                grvData.EndDataUpdate();
            }
            else
            {
                grvData.BeginDataUpdate();
                StartWaitForm();
                try
                {
                    grdData.DataSource = null;
                    _Data = ACCRPTSDG.LoadRPTData(Client.LogedUserT3.Id, year);

                    grdData.DataSource = _Data;
                }
                catch (Exception ex)
                { CallSendError(ex.Message); }
                StopWaitForm();
                grvData.EndDataUpdate();


            }
            btnAsliPre.Focus();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Group variant of the final load: LoadRPTDataFinalSetad with true, where btnOK_Click
        /// passes false for ISSetad users.
        /// </summary>
        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {
            var year = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;

            grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                grdData.DataSource = null;

                _Data = ACCRPTSDG.LoadRPTDataFinalSetad(Client.LogedUserT3.Id, year, true);

                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            { CallSendError(ex.Message); }
            StopWaitForm();
            grvData.EndDataUpdate();
            btnGroupAsnadFi.Focus();
        }

        /// <summary>
        /// Group variant of LoadRPTDataSetad (flag true). Reachable only once the constructor has
        /// enabled the button.
        /// </summary>
        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {
            var year = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;

            grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                grdData.DataSource = null;

                _Data = ACCRPTSDG.LoadRPTDataSetad(Client.LogedUserT3.Id, year, true);

                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            { CallSendError(ex.Message); }
            StopWaitForm();
            grvData.EndDataUpdate();
            btnGroupAsnadPre.Focus();
        }

        /// <summary>
        /// Wired both to btnAsliFi.Click and to grdData.BackColorChanged, which is why focus ends
        /// on btnAsliFi. ISSetad users get LoadRPTDataFinalSetad(false); all other users get
        /// LoadRPTDataFinal.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            var year = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear;

            if (RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.ISSetad == true)
            {
                grvData.BeginDataUpdate();
                StartWaitForm();
                try
                {
                    grdData.DataSource = null;
                    _Data = ACCRPTSDG.LoadRPTDataFinalSetad(Client.LogedUserT3.Id, year, false);

                    grdData.DataSource = _Data;
                }
                catch (Exception ex)
                { CallSendError(ex.Message); }
                StopWaitForm();
                grvData.EndDataUpdate();
            }

            else
            {
                grvData.BeginDataUpdate();
                StartWaitForm();
                try
                {
                    grdData.DataSource = null;
                    _Data = ACCRPTSDG.LoadRPTDataFinal(Client.LogedUserT3.Id, year);

                    grdData.DataSource = _Data;
                }
                catch (Exception ex)
                { CallSendError(ex.Message); }
                StopWaitForm();
                grvData.EndDataUpdate();


            }
            btnAsliFi.Focus();
        }

        /// <summary>
        /// btnPrint is set Visible = false in the designer, so this preview is not reachable from
        /// the toolbar as laid out.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            grdData.ShowPrintRibbonPreview();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets each ratio column's footer to the total of DJ, DA or DP divided by the total of BJ.
        /// For example, DJ total 300 and BJ total 150 give a JariRatio footer of 2. The totals are
        /// parsed from the footer text, so text double.Parse cannot read throws FormatException. A
        /// zero BJ total yields Infinity or NaN rather than an exception.
        /// </summary>
        private void calcute_summary_InGrid()
        {
            var BJ = colBJ.SummaryText;
            double d = double.Parse(colDJ.SummaryText) / double.Parse(BJ);
            colJariRatio.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, d.ToString());
            d = double.Parse(colDA.SummaryText) / double.Parse(BJ);
            colAniRatio.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, d.ToString());
            d = double.Parse(colDP.SummaryText) / double.Parse(BJ);
            colVajheNaghdRatio.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, d.ToString());

        }
        #endregion

        #region private

        /// <summary>
        /// Docks the toolbar panel at the top and lets the grid fill the rest. AutoPopulateColumns
        /// is false, so only the eleven declared columns appear, each bound by FieldName to a
        /// property of the loaded rows. The footer sums SDG, DJ, BJ, DA and DP and counts RowNum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_ANALYSIS_SDG));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.btnAsliFi = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnAsliPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadFi = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.grvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSDG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJariRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAniRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVajheNaghdRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDP = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdData);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(783, 612);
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
            // grdData
            // 
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdData.Location = new System.Drawing.Point(0, 35);
            this.grdData.MainView = this.grvData;
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(783, 577);
            this.grdData.TabIndex = 3;
            this.grdData.TabStop = false;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvData});
            this.grdData.BackColorChanged += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAsliFi
            // 
            this.btnAsliFi.Location = new System.Drawing.Point(47, 5);
            this.btnAsliFi.Name = "btnAsliFi";
            this.btnAsliFi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAsliFi.Size = new System.Drawing.Size(126, 23);
            this.btnAsliFi.TabIndex = 0;
            this.btnAsliFi.Text = "(اصلی(اسناد نهایی";
            this.btnAsliFi.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.ToolTip = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGroupAsnadPre
            // 
            this.btnGroupAsnadPre.Enabled = false;
            this.btnGroupAsnadPre.Location = new System.Drawing.Point(511, 5);
            this.btnGroupAsnadPre.Name = "btnGroupAsnadPre";
            this.btnGroupAsnadPre.Size = new System.Drawing.Size(179, 23);
            this.btnGroupAsnadPre.TabIndex = 3;
            this.btnGroupAsnadPre.Text = "(گروه(اسناد شامل پیش نویس";
            this.btnGroupAsnadPre.Click += new System.EventHandler(this.btnGroupAsnadPre_Click);
            // 
            // btnAsliPre
            // 
            this.btnAsliPre.ImageIndex = 7;
            this.btnAsliPre.ImageList = this.imgListBase;
            this.btnAsliPre.Location = new System.Drawing.Point(179, 5);
            this.btnAsliPre.Name = "btnAsliPre";
            this.btnAsliPre.Size = new System.Drawing.Size(194, 23);
            this.btnAsliPre.TabIndex = 1;
            this.btnAsliPre.TabStop = false;
            this.btnAsliPre.Text = "(اصلی(اسناد شامل پیش نویس";
            this.btnAsliPre.Click += new System.EventHandler(this.btnAsliPre_Click);
            // 
            // btnGroupAsnadFi
            // 
            this.btnGroupAsnadFi.Enabled = false;
            this.btnGroupAsnadFi.Location = new System.Drawing.Point(379, 5);
            this.btnGroupAsnadFi.Name = "btnGroupAsnadFi";
            this.btnGroupAsnadFi.Size = new System.Drawing.Size(126, 23);
            this.btnGroupAsnadFi.TabIndex = 2;
            this.btnGroupAsnadFi.Text = "(گروه(اسناد نهایی";
            this.btnGroupAsnadFi.Click += new System.EventHandler(this.btnGroupAsnadFi_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnAsliFi);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnGroupAsnadPre);
            this.panelControl1.Controls.Add(this.btnAsliPre);
            this.panelControl1.Controls.Add(this.btnGroupAsnadFi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(783, 35);
            this.panelControl1.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(696, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.simpleButton1.Size = new System.Drawing.Size(76, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "چاپ اکسل";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(781, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(66, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grvData
            // 
            this.grvData.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvData.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvData.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvData.Appearance.Empty.Options.UseBackColor = true;
            this.grvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvData.Appearance.Preview.Options.UseTextOptions = true;
            this.grvData.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvData.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvData.Appearance.Row.Options.UseFont = true;
            this.grvData.Appearance.Row.Options.UseTextOptions = true;
            this.grvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colName,
            this.colSDG,
            this.colJariRatio,
            this.colAniRatio,
            this.colVajheNaghdRatio,
            this.colCode,
            this.colDJ,
            this.colBJ,
            this.colDA,
            this.colDP});
            this.grvData.GridControl = this.grdData;
            this.grvData.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvData.Name = "grvData";
            this.grvData.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvData.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvData.OptionsBehavior.AutoPopulateColumns = false;
            this.grvData.OptionsLayout.LayoutVersion = "1.0";
            this.grvData.OptionsLayout.StoreAllOptions = true;
            this.grvData.OptionsNavigation.UseTabKey = false;
            this.grvData.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvData.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvData.OptionsView.EnableAppearanceEvenRow = true;
            this.grvData.OptionsView.EnableAppearanceOddRow = true;
            this.grvData.OptionsView.ShowAutoFilterRow = true;
            this.grvData.OptionsView.ShowFooter = true;
            this.grvData.OptionsView.ShowGroupPanel = false;
            this.grvData.OptionsView.ShowIndicator = false;
            this.grvData.PreviewIndent = 0;
            this.grvData.RowSeparatorHeight = 3;
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.AllowFocus = false;
            this.colRowNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNum.OptionsColumn.AllowMove = false;
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRowNum.SummaryItem.FieldName = "Row";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 0;
            this.colRowNum.Width = 62;
            // 
            // colName
            // 
            this.colName.Caption = "نام واحد";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colSDG
            // 
            this.colSDG.Caption = "سرمایه در گردش";
            this.colSDG.DisplayFormat.FormatString = "###,###.##";
            this.colSDG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSDG.FieldName = "SDG";
            this.colSDG.Name = "colSDG";
            this.colSDG.SummaryItem.DisplayFormat = " {0:n0}";
            this.colSDG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSDG.Visible = true;
            this.colSDG.VisibleIndex = 2;
            // 
            // colJariRatio
            // 
            this.colJariRatio.Caption = "نسبت جاری";
            this.colJariRatio.FieldName = "JariRatio";
            this.colJariRatio.Name = "colJariRatio";
            this.colJariRatio.Visible = true;
            this.colJariRatio.VisibleIndex = 3;
            // 
            // colAniRatio
            // 
            this.colAniRatio.Caption = "نسبت آنی";
            this.colAniRatio.FieldName = "AniRatio";
            this.colAniRatio.Name = "colAniRatio";
            this.colAniRatio.Visible = true;
            this.colAniRatio.VisibleIndex = 4;
            // 
            // colVajheNaghdRatio
            // 
            this.colVajheNaghdRatio.Caption = "نسبت وجه نقد";
            this.colVajheNaghdRatio.FieldName = "VajheNaghdRatio";
            this.colVajheNaghdRatio.Name = "colVajheNaghdRatio";
            this.colVajheNaghdRatio.Visible = true;
            this.colVajheNaghdRatio.VisibleIndex = 5;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد مرکز";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 6;
            // 
            // colDJ
            // 
            this.colDJ.Caption = "دارايي جاري";
            this.colDJ.DisplayFormat.FormatString = "###,###.##";
            this.colDJ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDJ.FieldName = "DJ";
            this.colDJ.Name = "colDJ";
            this.colDJ.SummaryItem.DisplayFormat = " {0:n0}";
            this.colDJ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDJ.Visible = true;
            this.colDJ.VisibleIndex = 7;
            // 
            // colBJ
            // 
            this.colBJ.Caption = "بدهي جاري";
            this.colBJ.DisplayFormat.FormatString = "###,###.##";
            this.colBJ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBJ.FieldName = "BJ";
            this.colBJ.Name = "colBJ";
            this.colBJ.SummaryItem.DisplayFormat = " {0:n0}";
            this.colBJ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBJ.Visible = true;
            this.colBJ.VisibleIndex = 8;
            // 
            // colDA
            // 
            this.colDA.Caption = "دارايي آني";
            this.colDA.DisplayFormat.FormatString = "###,###.##";
            this.colDA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDA.FieldName = "DA";
            this.colDA.Name = "colDA";
            this.colDA.SummaryItem.DisplayFormat = " {0:n0}";
            this.colDA.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDA.Visible = true;
            this.colDA.VisibleIndex = 9;
            // 
            // colDP
            // 
            this.colDP.Caption = "دارايي پولي";
            this.colDP.DisplayFormat.FormatString = "###,###.##";
            this.colDP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDP.FieldName = "DP";
            this.colDP.Name = "colDP";
            this.colDP.SummaryItem.DisplayFormat = " {0:n0}";
            this.colDP.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDP.Visible = true;
            this.colDP.VisibleIndex = 10;
            // 
            // UC_ACC_RPT_ANALYSIS_SDG
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_RPT_ANALYSIS_SDG";
            this.Size = new System.Drawing.Size(783, 612);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Opens the file only if the user answers Yes. The "Open" verb lets the shell launch
        /// whatever program is associated with the file's extension.
        /// </summary>
        void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = fileName;
                process.StartInfo.Verb = "Open";
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.Start();
            }
        }
        /// <summary>
        /// The default file name is the text after the last dot of ProductName: "A.B.Report" gives
        /// pos 4 and "Report". With no dot, LastIndexOf returns -1, pos becomes 0 and the whole
        /// name is kept. Cancelling returns "", which callers use to mean nothing was chosen.
        /// </summary>
        string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog SaveFileDialog = new SaveFileDialog();
            string s = System.Windows.Forms.Application.ProductName;
            int pos = s.LastIndexOf(".") + 1;
            if (pos > 0)
            {
                s = s.Substring(pos, s.Length - pos);
            }
            SaveFileDialog.Title = "ذخيره به عنوان  " + title;
            SaveFileDialog.FileName = s;
            SaveFileDialog.Filter = filter;
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {

                return SaveFileDialog.FileName;
            }
            return "";
        }
        /// <summary>
        /// The export format follows the chosen extension, .xls or .xlsx. For any other extension
        /// nothing is written, though the open prompt still follows. Any failure, from the dialog,
        /// the export or starting the process, is passed whole to CallSendError.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string str = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (str != "")
                {
                    string fileName = str;
                    FileInfo fi = new FileInfo(fileName);
                    string ext = fi.Extension;
                    if (ext == ".xls")
                        this.grdData.ExportToXls(fileName);
                    else if (ext == ".xlsx")
                        this.grdData.ExportToXlsx(fileName);
                    this.OpenFile(str);
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private GridControl_ grdData;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAsliFi;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadPre;
        private DevExpress.XtraEditors.SimpleButton btnAsliPre;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadFi;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        DevExpress.XtraGrid.Views.Grid.GridView grvData;
        DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        DevExpress.XtraGrid.Columns.GridColumn colName;
        DevExpress.XtraGrid.Columns.GridColumn colSDG;
        DevExpress.XtraGrid.Columns.GridColumn colJariRatio;
        DevExpress.XtraGrid.Columns.GridColumn colAniRatio;
        DevExpress.XtraGrid.Columns.GridColumn colVajheNaghdRatio;
        DevExpress.XtraGrid.Columns.GridColumn colCode;
        /// <summary>
        /// DJ, BJ, DA and DP carry sum footers whose text calcute_summary_InGrid parses to compute
        /// the footer ratios.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn colDJ;
        DevExpress.XtraGrid.Columns.GridColumn colBJ;
        DevExpress.XtraGrid.Columns.GridColumn colDA;
        DevExpress.XtraGrid.Columns.GridColumn colDP;


        /// <summary>
        /// Holds the list from the most recent successful load and is the grid's DataSource. Every
        /// load button replaces it; nothing else modifies it.
        /// </summary>
        List<RATES.BL.Acc.RPT.ACCRPTSDG> _Data;
    }
}
