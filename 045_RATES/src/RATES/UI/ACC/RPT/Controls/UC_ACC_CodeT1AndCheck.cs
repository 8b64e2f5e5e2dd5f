/*
 * Shows, in a banded grid, the rows that a T1ANDCheck yields for one account code, one T1 item and
 * a date range, either row by row or merged by check number depending on chkMerged. The code
 * selectors and the T1 selector fill _SelectedCode and _SelectedT1. btnOK checks that both are
 * set, asks GetForCheckResult for a T1ANDCheck built from them plus the date editors and
 * chkPreDocs, and binds its rows to grdData. That object is cached in _ReportHeaderOnForm and
 * shared by refresh, the merge toggle and both print paths, so those act only after a first
 * successful OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Acc;
using RATES.BL.Acc.RPT;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.ACC.Controls;
using RATES.UI.ACC.RPT.Design;

namespace RATES.UI.ACC.RPT.Controls
{
    public class UC_ACC_CodeT1AndCheck : TELVEVIO.UI.Controls.BaseControl
    {

        /// <summary>
        /// Panel1 holds the grid and Panel2 the filter controls; Panel2 keeps its width when the
        /// control resizes, and the whole container is disabled while a document preview opens.
        /// </summary>
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Combo selector with ForHasCheckOnly set; it and extraCodeSelector1 are kept on the same
        /// code through the SelectedCode setter.
        /// </summary>
        private UC_ACC_CodeCMBSelector uC_ACC_CodeCMBSelector1;

        #region Actions
        private void btnPrintPage_Click(object sender, EventArgs e)
        {
            PrintDataByPageFormat();
        }


        /// <summary>
        /// Re-reads from the cached T1ANDCheck without rebuilding it, so changed dates or
        /// selections are not picked up until OK is pressed; before the first OK it only brackets
        /// an empty update.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // BeginDataUpdate and EndDataUpdate bracket the data source swap so the view redraws
            // once; the pair must stay balanced.
            grvData.BeginDataUpdate();
            if (_ReportHeaderOnForm != null)
                grdData.DataSource = chkMerged.Checked ?
                _ReportHeaderOnForm.GetMerjedWithCeckNums() :
                _ReportHeaderOnForm.ReLoadedData();
            grvData.EndDataUpdate();
        }


        #endregion


        #region private Members
        /// <summary>
        /// Opens the grid's own ribbon print preview of what the grid shows, gated on the merged
        /// result being non-null; when the first check finds null, ShowReport runs and the preview
        /// opens only if a second call returns a value.
        /// </summary>
        private void PrintDataByPageFormat()
        {

            if (_ReportHeaderOnForm != null)
            {
                if (_ReportHeaderOnForm.GetMerjedWithCeckNums() == null)
                    ShowReport();
                if (_ReportHeaderOnForm.GetMerjedWithCeckNums() != null)
                {
                    // Group footers are printed only when the view shows them always, so the
                    // printout follows the screen setting.
                    grvData.OptionsPrint.PrintGroupFooter = PrintWithGroups();

                    grdData.ShowPrintRibbonPreview();
                }
            }

        }

        /// <summary>
        /// True only for GroupFooterShowMode.VisibleAlways; any other footer mode returns false.
        /// </summary>
        protected bool PrintWithGroups()
        {
            return grvData.GroupFooterShowMode == DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
        }



        private void ShowReport()
        {
            grvData.BeginDataUpdate();
            var dsResult = _ReportHeaderOnForm.GetMerjedWithCeckNums();
            dsResult = null;
            grdData.DataSource = dsResult;
            grvData.EndDataUpdate();
        }
        #endregion

        #region Constractor
        /// <summary>
        /// Runtime services are read only when BELDEVAN.RUNTIME is set, so the designer can build the
        /// control without them. The date range defaults to the first day of the active year
        /// through today's date within that year.
        /// </summary>
        public UC_ACC_CodeT1AndCheck()
        {
            InitializeComponent();
            // The hash code makes the caption differ between instances open at the same time.
            LableText = "بررسي حساب بانکي، چک، اسناد - شناسه :" + GetHashCode().ToString();
            MessageCode = "پنجره بررسي چک و اسناد";
            if (BELDEVAN.RUNTIME)
            {
                colTotalBes.SetDisplayFormatAndSummeryRLS();
                colTotalBed.SetDisplayFormatAndSummeryRLS();
                t3 = BELDEVAN.Client.LogedUserT3.GetThis() as T3;
                _year = ActiceYears.ActiveYear;
                R_FromDate.ValidatedDateHS = ActiceYears.GetFirstDayOfActiveYear;
                R_TODate.ValidatedDate = BELDEVAN.DSRealDateOnActiveYear.Date;
                // A missing T3 is reported but construction continues, leaving t3 null for every
                // later T1ANDCheck this control builds.
                if (t3 == null)
                    CallSendError("سيستم، هنگام خواندن اطلاعات اوليه دچار مشکل شده است. لطفا مجددا سعي کنيد");
            }
        }

        #endregion

        /// <summary>
        /// Last query built by GetForCheckResult; null until the first OK creates one, then
        /// replaced only when its inputs change.
        /// </summary>
        T1ANDCheck _ReportHeaderOnForm;
        /// <summary>
        /// ShowDoc treats a null result here as no selection.
        /// </summary>
        RATES.BL.Acc.RPT.T1ANDCheckRows SelectedRow()
        {

            return grvData.GetSelectedItem<RATES.BL.Acc.RPT.T1ANDCheckRows>();
        }
        /// <summary>
        /// Previews the accounting document whose id is the selected row's DId; a DId below 1, such
        /// as 0, means no document and returns quietly. NMode is true from the NDocNo column button
        /// and false from the DocNo column button.
        /// </summary>
        void ShowDoc(bool NMode)
        {

            var row = SelectedRow();
            if (row == null || row.DId < 1) return;

            PrintAccDocs.ShowPreView(row.DId, NMode);
        }

        #region ShearedParams
        /// <summary>
        /// Account code chosen in either code selector; OK refuses to run while it is null.
        /// </summary>
        AccCode _SelectedCode;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private AccCode SelectedCode
        {
            set
            {
                // An equal value returns early, so if setting a selector's SelectedItem raises its
                // change event, the echo back into this setter stops here instead of pushing the
                // value again.
                if (RATES.BL.Acc.AccCode.ISEqualByCompare(_SelectedCode, value)) return;
                _SelectedCode = value;
                this.uC_ACC_CodeCMBSelector1.SelectedItem = value;
                this.extraCodeSelector1.SelectedItem = value;

            }
        }
        /// <summary>
        /// Set only by the T1 selector event; OK requires it to be non-null.
        /// </summary>
        T1 _SelectedT1;

        /// <summary>
        /// Active year read at construction and passed to each T1ANDCheck built.
        /// </summary>
        byte _year;
        private T3 t3;

        #endregion

        /// <summary>
        /// Reuses the cached T1ANDCheck unless one of its inputs differs from the current controls:
        /// from date, to date, chkPreDocs, T1 or account code. Example: changing only the to-date
        /// makes ToDate differ, so a new instance is built; pressing OK again with nothing changed
        /// returns the same object. chkMerged is not compared because both views come from one
        /// object, and the fifth constructor argument is always false here.
        /// </summary>
        T1ANDCheck GetForCheckResult()
        {

            if (_ReportHeaderOnForm == null)
            {

                _ReportHeaderOnForm = new RATES.BL.Acc.RPT.T1ANDCheck(t3, _year, R_FromDate.ValidatedDate, R_TODate.ValidatedDate, false, chkPreDocs.Checked, _SelectedT1, _SelectedCode);



            }

            else if (_ReportHeaderOnForm.FromDate != R_FromDate.ValidatedDate ||
                     _ReportHeaderOnForm.ToDate != R_TODate.ValidatedDate ||
                     _ReportHeaderOnForm.WithPreDocs != chkPreDocs.Checked ||
                      !T1.ISEqualByCompare(_ReportHeaderOnForm.T1, _SelectedT1) ||
                      !AccCode.ISEqualByCompare(_ReportHeaderOnForm.AccCode, _SelectedCode))
            {
                _ReportHeaderOnForm = new RATES.BL.Acc.RPT.T1ANDCheck(t3, _year, R_FromDate.ValidatedDate, R_TODate.ValidatedDate, false, chkPreDocs.Checked, _SelectedT1, _SelectedCode);
            }
            return _ReportHeaderOnForm;
        }

        private void uC_ACC_CodeCMBSelector1_SelectedCodeChaged(UC_ACC_CodeCMBSelector Sender, AccCode selectedItem)
        {
            SelectedCode = selectedItem;
        }

        #region BasAction
        /// <summary>
        /// Returns at once when the button is already disabled, which blocks re-entry while a query
        /// runs; the button is re-enabled at the end even when the query throws, since the catch
        /// reports and falls through.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!btnOK.Enabled) return;
            if (_SelectedCode == null)
            {
                CallSendError("کد حساب انتخاب نشده است");
                // Focus moves to the empty selector so the user can fill it directly.
                uC_ACC_CodeCMBSelector1.Select();
                return;
            }
            if (_SelectedT1 == null)
            {
                CallSendError("تفصيل يک انتخاب نشده است");
                extraT1Selector1.Select();
                return;
            }
            btnOK.Enabled = false;
            StopWaitForm();

            try
            {

                // Stored before binding so refresh, the merge toggle and printing reuse this same
                // query.
                _ReportHeaderOnForm = GetForCheckResult();
                grvData.BeginDataUpdate();
                if (chkMerged.Checked)
                    grdData.DataSource = _ReportHeaderOnForm.GetMerjedWithCeckNums();
                else
                    grdData.DataSource = _ReportHeaderOnForm.GetRows();

                grvData.EndDataUpdate();
            }
            catch (Exception ex)
            {

                // The fixed tag before the message identifies which handler failed.
                CallSendError("UC_ACT15432L158:" + Environment.NewLine + ex.Message);
            }
            StopWaitForm();
            // After loading, focus lands on the row detail column.
            grvData.FocusedColumn = colRowDetail;
            btnOK.Enabled = true;

        }


        private void grvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Disables the button and the split container so no second preview or filter change
        /// starts, and restores both afterwards, also when ShowDoc throws.
        /// </summary>
        private void btnDocNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!btnDocNo.Enabled) return;
            btnDocNo.Enabled = false;
            splitContainerControl1.Enabled = false;

            StartWaitForm();
            try
            {
                ShowDoc(false);

            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);


            }
            StopWaitForm();
            splitContainerControl1.Enabled = true;
            btnDocNo.Enabled = true;
        }


        /// <summary>
        /// Same flow as btnDocNo_ButtonClick, but opens the preview with NMode true.
        /// </summary>
        private void btnNDocNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!btnDocNo.Enabled) return;
            btnDocNo.Enabled = false;
            splitContainerControl1.Enabled = false;

            StartWaitForm();
            try
            {
                ShowDoc(true);

            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);


            }
            StopWaitForm();
            splitContainerControl1.Enabled = true;
            btnDocNo.Enabled = true;
        }


        /// <summary>
        /// Runs the OK logic first so the report reflects current selections; btnOK_Click does not
        /// read its arguments, so passing null is accepted. If that validation fails on first use,
        /// _ReportHeaderOnForm is still null and no report opens; after an earlier success, the
        /// earlier query is printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!btnPrint.Enabled) return;

            btnPrint.Enabled = false;
            try
            {
                btnOK_Click(sender, null);
                if (_ReportHeaderOnForm != null)
                    RPT_CheckONT1AndAccCode.ShowReport(TopLevelControl as TELVEVIO.UI.Forms.BaseForm, _ReportHeaderOnForm, chkMerged.Checked);

            }
            catch (Exception ex)
            {

                CallSendError("UC_ACTC_89761Ln220:" + Environment.NewLine + ex.Message);
            }
            btnPrint.Enabled = true;
        }

        #endregion

        private void extraT1Selector1_SelectedItemChanged(ExtraT1Selector control, T1 item)
        {
            _SelectedT1 = item;
        }

        /// <summary>
        /// Switches the grid between merged and per-row results of the cached query without
        /// querying again; before the first OK only the column option is touched. colCheckT2Id ends
        /// up hidden from the customization form in both modes.
        /// </summary>
        private void chkMerged_CheckedChanged(object sender, EventArgs e)
        {
            if (_ReportHeaderOnForm != null)
                try
                {
                    grvData.BeginDataUpdate();
                    if (chkMerged.Checked)
                        grdData.DataSource = _ReportHeaderOnForm.GetMerjedWithCeckNums();
                    else
                    {
                        grdData.DataSource = _ReportHeaderOnForm.GetRows();
                        colCheckT2Id.OptionsColumn.ShowInCustomizationForm = false;

                    }
                    grvData.EndDataUpdate();
                }
                catch (Exception ex)
                {

                    CallSendError("UC_ACT154320:" + Environment.NewLine + ex.Message);
                }
            if (chkMerged.Checked)
                colCheckT2Id.OptionsColumn.ShowInCustomizationForm = false;
        }

        /// <summary>
        /// Vetoes the change unless the new code's Id appears in AccCode.HasCheckCodes(); e.Cancel
        /// keeps the previous selection. A null new item passes, so clearing works, and the scan
        /// stops at the first match. If HasCheckCodes throws, the error is reported and the change
        /// is not cancelled.
        /// </summary>
        private void extraCodeSelector1_SelectedItemChanging(ExtraCodeSelector control, ExtraCodeSelector.ItemChangingEventArgs e)
        {
            try
            {


                if (e.NewItem != null)
                {
                    bool ret = false;
                    foreach (var row in AccCode.HasCheckCodes())
                    {
                        if (row.Id == e.NewItem.Id)
                        {
                            ret = true;
                            break;
                        }
                    }
                    if (!ret)
                    {
                        e.Cancel = true;
                        CallSendError("حساب انتخاب شده جهت بررسي چک يا مدارک ثبت شده، معتبر نيست");
                    }
                }
            }
            catch (Exception ex)
            {

                CallSendError("UC_ATAC3420_Ln256:" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Routes through SelectedCode so the combo selector shows the same code.
        /// </summary>
        private void extraCodeSelector1_SelectedItemChanged(ExtraCodeSelector control, AccCode item)
        {
            SelectedCode = item;
        }



        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bind by FieldName to T1ANDCheckRows properties, and AutoPopulateColumns is off
        /// so only these columns appear. Rows whose Remain is below 0 get the highlight of the
        /// format condition. The DocNo and NDocNo columns use button editors wired to the two
        /// preview handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_CodeT1AndCheck));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colRemain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.t1ANDCheckRowsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCheckT2Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnRefresh = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnPrintPage = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.colRowDocument = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCheckOrDocDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRowDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colRowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocStateStr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colControlCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNDocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnNDocNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnDocNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRowNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMoneyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMoneyRate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMoneyValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUserDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreateDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chkMerged = new DevExpress.XtraEditors.CheckEdit();
            this.chkPreDocs = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.R_FromDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.R_TODate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbDetailType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbDocNoType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.extraT1Selector1 = new ExtraT1Selector();
            this.extraCodeSelector1 = new RATES.UI.ACC.Controls.ExtraCodeSelector();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.uC_ACC_CodeCMBSelector1 = new RATES.UI.ACC.Controls.UC_ACC_CodeCMBSelector();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t1ANDCheckRowsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDocNo)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMerged.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreDocs.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetailType.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocNoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Size = new System.Drawing.Size(888, 536);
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
            // 
            // colRemain
            // 
            this.colRemain.Caption = "مانده (ريال)ا";
            this.colRemain.DisplayFormat.FormatString = "###,###.###";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "Remain";
            this.colRemain.Name = "colRemain";
            this.colRemain.OptionsColumn.AllowFocus = false;
            this.colRemain.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRemain.OptionsColumn.ReadOnly = true;
            this.colRemain.Visible = true;
            this.colRemain.Width = 128;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.uC_ACC_CodeCMBSelector1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(888, 536);
            this.splitContainerControl1.SplitterPosition = 209;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdData
            // 
            this.grdData.DataSource = this.t1ANDCheckRowsBindingSource;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.MainView = this.grvData;
            this.grdData.Name = "grdData";
            this.grdData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDocNo,
            this.repositoryItemMemoEdit2,
            this.btnNDocNo,
            this.repositoryItemMemoEdit3});
            this.grdData.Size = new System.Drawing.Size(673, 536);
            this.grdData.TabIndex = 1;
            this.grdData.TabStop = false;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvData});
            // 
            // t1ANDCheckRowsBindingSource
            // 
            this.t1ANDCheckRowsBindingSource.DataSource = typeof(RATES.BL.Acc.RPT.T1ANDCheckRows);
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
            this.grvData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grvData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvData.Appearance.Row.Options.UseFont = true;
            this.grvData.Appearance.Row.Options.UseTextOptions = true;
            this.grvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand3,
            this.gridBand2,
            this.gridBand1});
            this.grvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRowNum,
            this.colDate,
            this.colDocNo,
            this.colCheckT2Id,
            this.colNDocNo,
            this.colControlCode,
            this.colRowNo,
            this.colTotalBed,
            this.colTotalBes,
            this.colRemain,
            this.colDocStateStr,
            this.colDocDetail,
            this.colRowDetail,
            this.colMoneyName,
            this.colMoneyRate,
            this.colMoneyValue,
            this.colRowDocument,
            this.colCheckOrDocDate,
            this.colUserDateHS,
            this.colCreateDateHS});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(91)))), ((int)(((byte)(118)))));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(67)))), ((int)(((byte)(51)))));
            styleFormatCondition1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colRemain;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0;
            this.grvData.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grvData.GridControl = this.grdData;
            this.grvData.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvData.Name = "grvData";
            this.grvData.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvData.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvData.OptionsBehavior.AutoPopulateColumns = false;
            this.grvData.OptionsLayout.LayoutVersion = "1.0";
            this.grvData.OptionsNavigation.UseTabKey = false;
            this.grvData.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvData.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvData.OptionsView.ColumnAutoWidth = false;
            this.grvData.OptionsView.EnableAppearanceEvenRow = true;
            this.grvData.OptionsView.EnableAppearanceOddRow = true;
            this.grvData.OptionsView.RowAutoHeight = true;
            this.grvData.OptionsView.ShowAutoFilterRow = true;
            this.grvData.OptionsView.ShowFooter = true;
            this.grvData.OptionsView.ShowGroupPanel = false;
            this.grvData.OptionsView.ShowIndicator = false;
            this.grvData.PreviewIndent = 0;
            this.grvData.RowSeparatorHeight = 3;
            this.grvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvData_FocusedRowChanged);
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "مانده";
            this.gridBand4.Columns.Add(this.colRemain);
            this.gridBand4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 128;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "مبلغ";
            this.gridBand3.Columns.Add(this.colTotalBes);
            this.gridBand3.Columns.Add(this.colTotalBed);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 193;
            // 
            // colTotalBes
            // 
            this.colTotalBes.Caption = "بستانکار";
            this.colTotalBes.DisplayFormat.FormatString = "###,###.###";
            this.colTotalBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBes.FieldName = "TotalBes";
            this.colTotalBes.Name = "colTotalBes";
            this.colTotalBes.OptionsColumn.AllowFocus = false;
            this.colTotalBes.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBes.OptionsColumn.ReadOnly = true;
            this.colTotalBes.SummaryItem.DisplayFormat = "{n:0}";
            this.colTotalBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBes.Visible = true;
            this.colTotalBes.Width = 88;
            // 
            // colTotalBed
            // 
            this.colTotalBed.Caption = "بدهکار";
            this.colTotalBed.DisplayFormat.FormatString = "###,###.###";
            this.colTotalBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBed.FieldName = "TotalBed";
            this.colTotalBed.Name = "colTotalBed";
            this.colTotalBed.OptionsColumn.AllowFocus = false;
            this.colTotalBed.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBed.OptionsColumn.ReadOnly = true;
            this.colTotalBed.SummaryItem.DisplayFormat = "{n:0}";
            this.colTotalBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBed.Visible = true;
            this.colTotalBed.Width = 105;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "سند حسابداري";
            this.gridBand2.Columns.Add(this.colCheckT2Id);
            this.gridBand2.Columns.Add(this.colRowDocument);
            this.gridBand2.Columns.Add(this.colCheckOrDocDate);
            this.gridBand2.Columns.Add(this.colRowDetail);
            this.gridBand2.Columns.Add(this.colRowNo);
            this.gridBand2.Columns.Add(this.colDocDetail);
            this.gridBand2.Columns.Add(this.colDate);
            this.gridBand2.Columns.Add(this.colDocStateStr);
            this.gridBand2.Columns.Add(this.colControlCode);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 711;
            // 
            // colCheckT2Id
            // 
            this.colCheckT2Id.Caption = "تفصیل دو";
            this.colCheckT2Id.FieldName = "CheckT2Id";
            this.colCheckT2Id.Name = "colCheckT2Id";
            this.colCheckT2Id.OptionsColumn.ReadOnly = true;
            this.colCheckT2Id.Visible = true;
            this.colCheckT2Id.Width = 83;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageIndex = 5;
            this.btnRefresh.ImageList = this.imgListBase;
            this.btnRefresh.Location = new System.Drawing.Point(154, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(38, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrintPage
            // 
            this.btnPrintPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrintPage.ImageIndex = 9;
            this.btnPrintPage.ImageList = this.imgListBase;
            this.btnPrintPage.Location = new System.Drawing.Point(0, 334);
            this.btnPrintPage.Name = "btnPrintPage";
            this.btnPrintPage.Size = new System.Drawing.Size(192, 28);
            this.btnPrintPage.TabIndex = 14;
            this.btnPrintPage.TabStop = false;
            this.btnPrintPage.Text = "چاپ با فرمت صفحه";
            this.btnPrintPage.ToolTip = "پيش نمايش چاپ";
            this.btnPrintPage.Click += new System.EventHandler(this.btnPrintPage_Click);
            // 
            // colRowDocument
            // 
            this.colRowDocument.Caption = "چک/مدرک";
            this.colRowDocument.FieldName = "CheckOrDoc";
            this.colRowDocument.Name = "colRowDocument";
            this.colRowDocument.OptionsColumn.ReadOnly = true;
            this.colRowDocument.Visible = true;
            this.colRowDocument.Width = 79;
            // 
            // colCheckOrDocDate
            // 
            this.colCheckOrDocDate.Caption = "تاريخ چک / مدرک";
            this.colCheckOrDocDate.FieldName = "CheckOrDocDate";
            this.colCheckOrDocDate.Name = "colCheckOrDocDate";
            this.colCheckOrDocDate.OptionsColumn.ReadOnly = true;
            this.colCheckOrDocDate.Visible = true;
            this.colCheckOrDocDate.Width = 116;
            // 
            // colRowDetail
            // 
            this.colRowDetail.Caption = "شرح رديف";
            this.colRowDetail.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colRowDetail.FieldName = "RowDetail";
            this.colRowDetail.Name = "colRowDetail";
            this.colRowDetail.OptionsColumn.ReadOnly = true;
            this.colRowDetail.Visible = true;
            this.colRowDetail.Width = 120;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.repositoryItemMemoEdit3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // colRowNo
            // 
            this.colRowNo.Caption = "شماره رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.Visible = true;
            this.colRowNo.Width = 99;
            // 
            // colDocDetail
            // 
            this.colDocDetail.Caption = "شرح سند";
            this.colDocDetail.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colDocDetail.FieldName = "DocDetail";
            this.colDocDetail.Name = "colDocDetail";
            this.colDocDetail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDocDetail.OptionsColumn.ReadOnly = true;
            this.colDocDetail.Visible = true;
            this.colDocDetail.Width = 146;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // colDate
            // 
            this.colDate.Caption = "تاريخ سند";
            this.colDate.FieldName = "DocDateHS";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.Width = 46;
            // 
            // colDocStateStr
            // 
            this.colDocStateStr.Caption = "وضعيت سند";
            this.colDocStateStr.FieldName = "DocStateStr";
            this.colDocStateStr.Name = "colDocStateStr";
            this.colDocStateStr.OptionsColumn.AllowFocus = false;
            this.colDocStateStr.OptionsColumn.ReadOnly = true;
            this.colDocStateStr.Visible = true;
            this.colDocStateStr.Width = 46;
            // 
            // colControlCode
            // 
            this.colControlCode.Caption = "کد کنترل";
            this.colControlCode.FieldName = "ControlCode";
            this.colControlCode.Name = "colControlCode";
            this.colControlCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colControlCode.OptionsColumn.ReadOnly = true;
            this.colControlCode.Visible = true;
            this.colControlCode.Width = 59;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colNDocNo);
            this.gridBand1.Columns.Add(this.colDocNo);
            this.gridBand1.Columns.Add(this.colRowNum);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 230;
            // 
            // colNDocNo
            // 
            this.colNDocNo.Caption = "سند نقدي";
            this.colNDocNo.ColumnEdit = this.btnNDocNo;
            this.colNDocNo.FieldName = "NDocNo";
            this.colNDocNo.Name = "colNDocNo";
            this.colNDocNo.OptionsColumn.ReadOnly = true;
            this.colNDocNo.Visible = true;
            this.colNDocNo.Width = 84;
            // 
            // btnNDocNo
            // 
            this.btnNDocNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnNDocNo.Name = "btnNDocNo";
            this.btnNDocNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNDocNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnNDocNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnNDocNo_ButtonClick);
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.ColumnEdit = this.btnDocNo;
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.Visible = true;
            this.colDocNo.Width = 80;
            // 
            // btnDocNo
            // 
            this.btnDocNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "مشاهده سند", null, null, true)});
            this.btnDocNo.Name = "btnDocNo";
            this.btnDocNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDocNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDocNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDocNo_ButtonClick);
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "Row";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.AllowFocus = false;
            this.colRowNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRowNum.SummaryItem.DisplayFormat = "{0}";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNum.Visible = true;
            this.colRowNum.Width = 66;
            // 
            // colMoneyName
            // 
            this.colMoneyName.Caption = "نوع ارز";
            this.colMoneyName.FieldName = "MoneyName";
            this.colMoneyName.Name = "colMoneyName";
            this.colMoneyName.OptionsColumn.AllowFocus = false;
            this.colMoneyName.OptionsColumn.ReadOnly = true;
            this.colMoneyName.OptionsColumn.ShowInCustomizationForm = false;
            this.colMoneyName.Width = 66;
            // 
            // colMoneyRate
            // 
            this.colMoneyRate.Caption = "نرخ تسعير";
            this.colMoneyRate.DisplayFormat.FormatString = "###,###.#######";
            this.colMoneyRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoneyRate.FieldName = "MoneyRate";
            this.colMoneyRate.Name = "colMoneyRate";
            this.colMoneyRate.OptionsColumn.AllowFocus = false;
            this.colMoneyRate.OptionsColumn.ReadOnly = true;
            this.colMoneyRate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colMoneyValue
            // 
            this.colMoneyValue.Caption = "ارز";
            this.colMoneyValue.DisplayFormat.FormatString = "###,###.#######";
            this.colMoneyValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoneyValue.FieldName = "MoneyValue";
            this.colMoneyValue.Name = "colMoneyValue";
            this.colMoneyValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMoneyValue.OptionsColumn.ReadOnly = true;
            this.colMoneyValue.OptionsColumn.ShowInCustomizationForm = false;
            this.colMoneyValue.Width = 51;
            // 
            // colUserDateHS
            // 
            this.colUserDateHS.Caption = "تاريخ کاربر";
            this.colUserDateHS.FieldName = "UserDateHS";
            this.colUserDateHS.Name = "colUserDateHS";
            this.colUserDateHS.OptionsColumn.ReadOnly = true;
            this.colUserDateHS.Visible = true;
            // 
            // colCreateDateHS
            // 
            this.colCreateDateHS.Caption = "تاريخ ايجاد";
            this.colCreateDateHS.FieldName = "CreateDateHS";
            this.colCreateDateHS.Name = "colCreateDateHS";
            this.colCreateDateHS.OptionsColumn.ReadOnly = true;
            this.colCreateDateHS.Visible = true;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.btnPrintPage);
            this.xtraScrollableControl1.Controls.Add(this.chkMerged);
            this.xtraScrollableControl1.Controls.Add(this.chkPreDocs);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Controls.Add(this.groupBox1);
            this.xtraScrollableControl1.Controls.Add(this.groupBox2);
            this.xtraScrollableControl1.Controls.Add(this.extraT1Selector1);
            this.xtraScrollableControl1.Controls.Add(this.extraCodeSelector1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 178);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(209, 322);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // chkMerged
            // 
            this.chkMerged.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkMerged.Location = new System.Drawing.Point(0, 312);
            this.chkMerged.Name = "chkMerged";
            this.chkMerged.Properties.Caption = "تجميع براساس چک/مدرک";
            this.chkMerged.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3D;
            this.chkMerged.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMerged.Size = new System.Drawing.Size(192, 22);
            this.chkMerged.TabIndex = 12;
            this.chkMerged.CheckedChanged += new System.EventHandler(this.chkMerged_CheckedChanged);
            // 
            // chkPreDocs
            // 
            this.chkPreDocs.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkPreDocs.Location = new System.Drawing.Point(0, 290);
            this.chkPreDocs.Name = "chkPreDocs";
            this.chkPreDocs.Properties.Caption = "شامل اسناد پيش نويس";
            this.chkPreDocs.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3D;
            this.chkPreDocs.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreDocs.Size = new System.Drawing.Size(192, 22);
            this.chkPreDocs.TabIndex = 11;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel1.Controls.Add(this.R_FromDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.R_TODate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl22, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl20, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 228);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(192, 62);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // R_FromDate
            // 
            this.R_FromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_FromDate.EditValue = "1388/01/01";
            this.R_FromDate.EnterMoveNextControl = true;
            this.R_FromDate.Location = new System.Drawing.Point(3, 3);
            this.R_FromDate.Name = "R_FromDate";
            this.R_FromDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_FromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_FromDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_FromDate.Size = new System.Drawing.Size(71, 20);
            this.R_FromDate.TabIndex = 1;
            this.R_FromDate.ValidatedDate = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // R_TODate
            // 
            this.R_TODate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_TODate.EditValue = "1388/12/29";
            this.R_TODate.EnterMoveNextControl = true;
            this.R_TODate.Location = new System.Drawing.Point(3, 28);
            this.R_TODate.Name = "R_TODate";
            this.R_TODate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_TODate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_TODate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_TODate.Size = new System.Drawing.Size(71, 20);
            this.R_TODate.TabIndex = 3;
            this.R_TODate.ValidatedDate = new System.DateTime(2010, 3, 20, 0, 0, 0, 0);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl22.Location = new System.Drawing.Point(80, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl22.Size = new System.Drawing.Size(109, 19);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = ":از تاريخ";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl20.Location = new System.Drawing.Point(80, 28);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(109, 20);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = ":تا تاريخ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbDetailType);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 184);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(192, 44);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع نمايش شرح";
            this.groupBox1.Visible = false;
            // 
            // cmbDetailType
            // 
            this.cmbDetailType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDetailType.EditValue = "کامل";
            this.cmbDetailType.EnterMoveNextControl = true;
            this.cmbDetailType.Location = new System.Drawing.Point(3, 18);
            this.cmbDetailType.Name = "cmbDetailType";
            this.cmbDetailType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDetailType.Properties.Appearance.Options.UseFont = true;
            this.cmbDetailType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDetailType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbDetailType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbDetailType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbDetailType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDetailType.Properties.Items.AddRange(new object[] {
            "کامل",
            "شرح سند و شرح رديف سند",
            "شرح سند",
            "شرح رديف سند",
            "شماره سند و رديف سند"});
            this.cmbDetailType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDetailType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbDetailType.Size = new System.Drawing.Size(186, 20);
            this.cmbDetailType.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbDocNoType);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(192, 44);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اسناد";
            this.groupBox2.Visible = false;
            // 
            // cmbDocNoType
            // 
            this.cmbDocNoType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDocNoType.EditValue = "کامل";
            this.cmbDocNoType.EnterMoveNextControl = true;
            this.cmbDocNoType.Location = new System.Drawing.Point(3, 18);
            this.cmbDocNoType.Name = "cmbDocNoType";
            this.cmbDocNoType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDocNoType.Properties.Appearance.Options.UseFont = true;
            this.cmbDocNoType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbDocNoType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbDocNoType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbDocNoType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbDocNoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDocNoType.Properties.Items.AddRange(new object[] {
            "کامل",
            "اطلاعات نقدي"});
            this.cmbDocNoType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDocNoType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbDocNoType.Size = new System.Drawing.Size(186, 20);
            this.cmbDocNoType.TabIndex = 0;
            // 
            // extraT1Selector1
            // 
            this.extraT1Selector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraT1Selector1.Appearance.Options.UseFont = true;
            this.extraT1Selector1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.extraT1Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraT1Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraT1Selector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.extraT1Selector1.LableText = "تفصيل يک";
            this.extraT1Selector1.Location = new System.Drawing.Point(0, 70);
            this.extraT1Selector1.MessageCode = "ACC_T1Selector";
            this.extraT1Selector1.Name = "extraT1Selector1";
            this.extraT1Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraT1Selector1.Size = new System.Drawing.Size(192, 70);
            this.extraT1Selector1.TabIndex = 7;
            this.extraT1Selector1.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraT1Selector.SelectedItemChangedHandeler(this.extraT1Selector1_SelectedItemChanged);
            // 
            // extraCodeSelector1
            // 
            this.extraCodeSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraCodeSelector1.Appearance.Options.UseFont = true;
            this.extraCodeSelector1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.extraCodeSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraCodeSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraCodeSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.extraCodeSelector1.LableText = "جستجوي حساب";
            this.extraCodeSelector1.Location = new System.Drawing.Point(0, 0);
            this.extraCodeSelector1.MessageCode = "ACC_CodeSelector";
            this.extraCodeSelector1.Name = "extraCodeSelector1";
            this.extraCodeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraCodeSelector1.SelectableLevelForTrv = ((byte)(3));
            this.extraCodeSelector1.Size = new System.Drawing.Size(192, 70);
            this.extraCodeSelector1.TabIndex = 13;
            this.extraCodeSelector1.SelectedItemChanging += new RATES.UI.ACC.Controls.ExtraCodeSelector.SelectedItemChangingdHandeler(this.extraCodeSelector1_SelectedItemChanging);
            this.extraCodeSelector1.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraCodeSelector.SelectedItemChangedHandeler(this.extraCodeSelector1_SelectedItemChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 500);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(209, 36);
            this.panelControl1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(6, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(102, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "نمايش جزئيات";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.Location = new System.Drawing.Point(114, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(33, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.TabStop = false;
            this.btnPrint.ToolTip = "پيش نمايش چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // uC_ACC_CodeCMBSelector1
            // 
            this.uC_ACC_CodeCMBSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_ACC_CodeCMBSelector1.Appearance.Options.UseFont = true;
            this.uC_ACC_CodeCMBSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ACC_CodeCMBSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ACC_CodeCMBSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_ACC_CodeCMBSelector1.ForHasCheckOnly = true;
            this.uC_ACC_CodeCMBSelector1.LableText = "";
            this.uC_ACC_CodeCMBSelector1.Location = new System.Drawing.Point(0, 0);
            this.uC_ACC_CodeCMBSelector1.MessageCode = "UC_ACC_CodeCMBSelector";
            this.uC_ACC_CodeCMBSelector1.Name = "uC_ACC_CodeCMBSelector1";
            this.uC_ACC_CodeCMBSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ACC_CodeCMBSelector1.Size = new System.Drawing.Size(209, 178);
            this.uC_ACC_CodeCMBSelector1.TabIndex = 0;
            this.uC_ACC_CodeCMBSelector1.SelectedCodeChaged += new RATES.UI.ACC.Controls.UC_ACC_CodeCMBSelector.SelectedCodeChageHandeler(this.uC_ACC_CodeCMBSelector1_SelectedCodeChaged);
            // 
            // UC_ACC_CodeT1AndCheck
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_CodeT1AndCheck";
            this.Size = new System.Drawing.Size(888, 536);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t1ANDCheckRowsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDocNo)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMerged.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreDocs.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetailType.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocNoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;


        /// <summary>
        /// The merge toggle hides this column from the customization form.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckT2Id;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnRefresh;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrintPage;


        #endregion


        private SimpleButton btnPrint;
        private SimpleButton btnOK;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBes;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDocNo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocStateStr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMoneyName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMoneyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMoneyValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbDetailType;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbDocNoType;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private ExtraT1Selector extraT1Selector1;
        private System.Windows.Forms.BindingSource t1ANDCheckRowsBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNDocNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnNDocNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colControlCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowDocument;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckOrDocDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_FromDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_TODate;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit chkPreDocs;
        private DevExpress.XtraEditors.CheckEdit chkMerged;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private ExtraCodeSelector extraCodeSelector1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserDateHS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateDateHS;

    }
}
