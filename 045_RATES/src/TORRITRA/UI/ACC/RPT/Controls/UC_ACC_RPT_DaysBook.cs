/*
 * Shows a list of balance rows in a banded grid, lets the user open the accounting document behind
 * a row, print the report or the grid, reload the rows, and see totals of the selected rows in an
 * embedded summary control. Rows arrive through the public constructor and are bound to the grid
 * on Load; RefreshRPTData swaps them for a fresh list from ACCBalanceCreator.Load. A focus change
 * runs DoSelect, which sets selectedRow and the document button's state, and then hands the view
 * to the summary control. A selection change refreshes only the summary.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Forms;
using static TELVEVIO.UI.Utils;
using RATES.BL.Acc;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.RPT.ACC;
using RATES.UI;
using RATES.UI.ACC;
using RATES.UI.ACC.RPT.Design;
using TORRITRA.UI.ACC.Controls;

#endregion

namespace TORRITRA.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_RPT_DaysBook : BaseControl
    {
        //Static


        private static int _CreatedControl;
        //Local Variable
        private List<ACCBalanceRow> reportData;
        private ACCBalanceCreator reportCreator;
        private BaseForm baseFormOwner;


        private UC_ACC_RPT_DaysBook()
        {
            InitializeComponent();
            // Restores the saved fit choice, with the designer value (true) as the default. This
            // runs before selectedRow can be set, so a resulting CheckedChanged skips
            // BestFitColumns.
            chkFitGd.Checked = FRTPro.LoadData(Name, "FitGrd", chkFitGd.Checked);
        }

        public UC_ACC_RPT_DaysBook(BaseForm owner, List<ACCBalanceRow> reportData, ACCBalanceCreator reportCreator)
            : this()
        {
            this.reportData = reportData;
            this.reportCreator = reportCreator;
            baseFormOwner = owner;
            _CreatedControl++;
            LableText = reportCreator.Title2 + " - کد توليد: " + _CreatedControl;
            MessageCode = LableText;

            // Month-document reports rename the row-number column and hide the date column.
            if (reportCreator.IsMonthDocReport)
            {
                colRowNo.Caption = "رديف";
                colDate.Visible = false;
            }
        }

        #region BtnFunction



        private void RefreshRPTData()
        {
            try
            {
                StartWaitForm();
                // The list is replaced rather than edited, so the grid is rebound. The focus
                // handler is then called with null arguments, which it ignores, to recompute
                // selectedRow and the totals.
                reportData = ACCBalanceCreator.Load(reportCreator, Client.IDofLogedUser);
                grd.DataSource = reportData;
                bandedGridView.RefreshData();
                grv_FocusedRowChanged(null, null);
                StopWaitForm();
            }
            catch (Exception ex)
            {
                // Stops the wait form on failure too, so it is not left showing when the exception
                // propagates.
                StopWaitForm();
                throw ex;
            }
        }
        #endregion
        #region .. Event handlers

        private void btnClode_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Cleared before handing the creator to the report helper, which receives the current
            // rows.
            reportCreator.ShowByGrd = false;
            RptBalanceHelper.ShowCreatedReport(reportCreator, baseFormOwner, reportData, LookAndFeel);
        }

        private void btnPrintGrd_Click(object sender, EventArgs e)
        {
            PrintDevIprintableControl(grd, true, false);
        }


        private void UC_ACC_RPT_DaysBook_Load(object sender, EventArgs e)
        {
            grd.DataSource = reportData;
            // Stops the main form's wait indicators, and later the owner's, once the rows are
            // bound.
            Client.MainForm.StopWaitForm();
            Client.MainForm.StopWaitCu();

            if (reportCreator.HaveCondition())
            {
                rctConditions.Visible = true;
                // Shown only when the creator reports conditions: the conditions title followed by
                // the trimmed condition text.
                rctConditions.Text = reportCreator.ConditionsTitle() + reportCreator.Conditions().Trim();
            }
            else
                rctConditions.Visible = false;

            if (baseFormOwner != null)
                baseFormOwner.StopWaitForm();


            grv_FocusedRowChanged(null, null);
        }
        #endregion

        #region BtnEvents

        private ACCBalanceRow selectedRow;

        private void OpenDoc()
        {
            // Does nothing without a focused row or for rows whose DId is below 1. An error text
            // from the helper becomes an exception.
            if (selectedRow == null || selectedRow.DId < 1)
                return;

            string err = RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(selectedRow.DId);
            if (!string.IsNullOrEmpty(err))
                throw new Exception(err);
        }
        #endregion

        private void btnDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDoc, OpenDoc);
        }



        #region ..Grid methods and events
        private void DoSelect()
        {
            selectedRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<ACCBalanceRow>(bandedGridView);
            // Uses the same DId > 0 rule as OpenDoc, so the button is enabled only where OpenDoc
            // would act.
            btnDoc.Enabled = (selectedRow != null && selectedRow.DId > 0);

        }

        private void SET_SumOfSelected()
        {
            if (reportCreator != null)
            {
                // Picks the summary layout from the report kind.
                RPT_ExcelSourceFileTypes  CType = reportCreator.IsMonthDocReport ? RPT_ExcelSourceFileTypes._3_UC_ACC_RPT_DaysBook_Month : RPT_ExcelSourceFileTypes._2_UC_ACC_RPT_DaysBook;
                     
                uC_ACC_SumOfSelectedRowsData1.SetCreatorOwner(reportCreator, baseFormOwner);
                uC_ACC_SumOfSelectedRowsData1.SetRows(bandedGridView, CType);
            }

        }
        #endregion

        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            DoOnButtonControlClick(btnClose, DoSelect);
            SET_SumOfSelected();
        }

        private void grv_DoubleClick(object sender, EventArgs e)
        {
            btnDoc_Click(null, null);
        }

        private void chkFitGd_CheckedChanged(object sender, EventArgs e)
        {
            bandedGridView.OptionsView.ColumnAutoWidth = chkFitGd.Checked;
            FRTPro.SaveData(Name, "FitGrd", chkFitGd.Checked);
            // Best fit runs only when fitting is turned on and a row has been selected.
            if (chkFitGd.Checked && selectedRow != null)
                bandedGridView.BestFitColumns();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, RefreshRPTData);
        }

        private void bandedGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SET_SumOfSelected();
        }

    }


}
