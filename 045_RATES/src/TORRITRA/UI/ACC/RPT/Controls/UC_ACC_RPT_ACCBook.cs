/*
 * A user control that shows a list of ACCBalanceRow items from an ACCBalanceCreator in a
 * read-only, multi-select grid. The constructor stores the rows, the creator and the owner form,
 * numbers the control's label, and writes the closing balance of the last row into two custom
 * footer strings. On Load the list is bound, wait indicators are stopped and the creator's
 * conditions are shown if there are any. Focus and selection changes keep selectedRow, the
 * document button and the selected-rows summary in step. Refresh reloads through the creator and
 * repeats the binding and the footer update.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using RATES.BL.Helper;
using RATES.BL.RPT.ACC;
using RATES.UI.ACC;
using RATES.UI.ACC.RPT.Design;
using TORRITRA.UI.ACC.Controls;

#endregion

namespace TORRITRA.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_RPT_ACCBook : TELVEVIO.UI.Controls.BaseControl
    {
        #region Contractor

        /// <summary>
        /// Private; the public constructor chains here, so the designer layout and the saved
        /// fit-grid preference are in place before any report data is set.
        /// </summary>
        private UC_ACC_RPT_ACCBook()
        {
            InitializeComponent();
            // The saved value is keyed by the control's Name and "FitGrd", and the current
            // checkbox state is the default. If the loaded value differs from the designer's true,
            // CheckedChanged runs and applies it to the grid.
            chkFitGd.Checked = FRTPro.LoadData(Name, "FitGrd", chkFitGd.Checked);
        }

        public UC_ACC_RPT_ACCBook(BaseForm owner, List<ACCBalanceRow> reportData, ACCBalanceCreator reportCreator)
            : this()
        {
            this.reportData = reportData;
            this.reportCreator = reportCreator;
            baseFormOwner = owner;
            // The counter is static and shared by all instances, so the first control built gets
            // 1, the next 2, and so on; the number is appended to the label.
            _CreatedControl++;
            LableText =
                reportCreator.Title2  +
                " - کد توليد: " + _CreatedControl;
            MessageCode = LableText;

            // With null or empty data lstRowRemain stays 0, so the footer amount formats to an
            // empty string and the marker is empty.
            if (reportData != null && reportData.Count > 0)
            {
                lstRowRemain = reportData[reportData.Count - 1].RemainToThisRow;
            }
            // The footer shows the closing balance as a fixed string, e.g. -1500000 shows as
            // 1,500,000. Filtering the grid does not change it; a refresh recomputes it.
            colRemainToThisRowABS.SummaryItem.DisplayFormat = Math.Abs(lstRowRemain).ToString("###,###");
            // The sign picks the marker: a positive balance gets the first label, a negative one
            // the second and zero gets none. For example, -1500000 gets the second.
            colRemainToThisRowDetector.SummaryItem.DisplayFormat = lstRowRemain > 0
                                                                       ? "بد"
                                                                       : lstRowRemain < 0 ? "بس" : "";
            // Month-document reports hide the date column.
            if (reportCreator.IsMonthDocReport)
            {
                colRowNo.Caption = "رديف";
                colUsableDocDate.Visible = false;
            }
        }

        #endregion

        #region Fields

        private long lstRowRemain;

        private List<ACCBalanceRow> reportData;
        private ACCBalanceCreator reportCreator;
        private BaseForm baseFormOwner;
        /// <summary>
        /// Set by DoSelect and null when no row is selected; it gates OpenDoc, btnDoc and best-fit.
        /// </summary>
        private ACCBalanceRow selectedRow;

        #endregion

        private static int _CreatedControl;

        #region RPT Own Methods

        /// <summary>
        /// RePrint old RPT
        /// </summary>
        private void RefreshRPTData()
        {
            try
            {
                StartWaitForm();
                // Reloads through the creator with the logged-in user's id and rebinds the grid.
                // The footer balance is recomputed from the reloaded list.
                reportData = ACCBalanceCreator.Load(reportCreator, BELDEVAN.Client.IDofLogedUser);
                grd.DataSource = reportData;
                // Unlike the constructor, this resets the balance to 0 explicitly when the reload
                // returns no rows.
                lstRowRemain = reportData != null && reportData.Count > 0 ? reportData[reportData.Count - 1].RemainToThisRow : 0;
                colRemainToThisRowABS.SummaryItem.DisplayFormat = Math.Abs(lstRowRemain).ToString("###,###");
                colRemainToThisRowDetector.SummaryItem.DisplayFormat = lstRowRemain > 0
                                                                           ? "بد"
                                                                           : lstRowRemain < 0 ? "بس" : "";
                grv.RefreshData();
                // Called with null arguments to bring selectedRow, btnDoc and the summary in line
                // with the new rows.
                grv_FocusedRowChanged(null, null);
                StopWaitForm();
            }
            catch (Exception ex)
            {
                // The wait form is closed before rethrowing, so a failed reload does not leave it
                // showing.
                StopWaitForm();
                throw ex;
            }
        }

        #endregion

        #region Control Events

        private void btnClode_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The flag is set on the shared creator object, so it stays false after the report is
            // shown.
            reportCreator.ShowByGrd = false;
            RptBalanceHelper.ShowCreatedReport(reportCreator, baseFormOwner, reportData, LookAndFeel);
        }

        private void btnPrintGrd_Click(object sender, EventArgs e)
        {
            PrintDevIprintableControl(grd, true, false);
        }

        private void UC_ACC_RPT_ACCBook_Load(object sender, EventArgs e)
        {            
            // Binding happens here rather than in the constructor.
            grd.DataSource = reportData;
            BELDEVAN.Client.MainForm.StopWaitForm();
            BELDEVAN.Client.MainForm.StopWaitCu();
            #region Add TO RPT Controls

            if (reportCreator.HaveCondition())
            {
                rctConditions.Visible = true;
                rctConditions.Text = reportCreator.ConditionsTitle() + reportCreator.Conditions();
            }
            else
            {
                rctConditions.Visible = false;
            }

            #endregion

            if (baseFormOwner != null)
            {
                baseFormOwner.StopWaitForm();
            }
            grv_FocusedRowChanged(null, null);
        }

        #region Btn Open Acc Doc

        /// <summary>
        /// باز کردن سند حسابداری در صورت وجود
        /// </summary>
        private void OpenDoc()
        {
            // Rows without a positive DId have no document to open.
            if (selectedRow == null || selectedRow.DId < 1)
                return;
            string touMency = RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(selectedRow.DId);
            if (!string.IsNullOrEmpty(touMency))
            {
                // A non-empty message returned by the helper is raised as an exception carrying
                // that text.
                throw new Exception(touMency);
            }
        }

        private void btnDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDoc,OpenDoc);
        }

        #endregion

        #endregion

        #region Actions


        private void DoSelect()
        {
            selectedRow = grv.GetSelectedItem<ACCBalanceRow>();
            // Uses the same DId > 0 test as OpenDoc.
            btnDoc.Enabled = selectedRow != null && selectedRow.DId > 0;
        }

        /// <summary>
        /// محاسبه جمع ستونهای زده شده در گرید
        /// </summary>

        private void SET_SumOfSelected()
        {
            if (reportCreator != null)
            {
                // The owner is set before the rows on each call.
                uC_ACC_SumOfSelectedRowsData1.SetCreatorOwner(reportCreator, baseFormOwner);
                uC_ACC_SumOfSelectedRowsData1.SetRows(grv, RPT_ExcelSourceFileTypes._1_UC_ACC_RPT_ACCBook);
            }
        }

        /// <summary>
        /// Its arguments are never read, which is why other methods call it with nulls.
        /// </summary>
        private void grv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DoOnButtonControlClick(btnClose, DoSelect);
            SET_SumOfSelected();
        }



        #endregion

        private void grv_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the document button.
            btnDoc_Click(null, null);
        }

        private void grv_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SET_SumOfSelected();
        }

        #region Visual

        private void chkFitGd_CheckedChanged(object sender, EventArgs e)
        {
            grv.OptionsView.ColumnAutoWidth = chkFitGd.Checked;
            FRTPro.SaveData(Name, "FitGrd", chkFitGd.Checked);
            // Best-fit runs only when auto-fit is turned on and a row is selected.
            if (chkFitGd.Checked && selectedRow != null)
            {
                grv.BestFitColumns();
            }
        } 

        #endregion

        private void grv_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, RefreshRPTData);
        }

       
    }
}
