/*
 * Shows a prepared list of balance rows in a grid, with a header that describes the filters held
 * by the creator object and a date range taken from the rows. The buttons close the form, close it
 * with Result set to true, open a print preview of the grid, or export the grid to Excel. The
 * button inside the document-number cell loads that row's document and opens it in a voucher form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.RPT.ACC;
using RATES.BL.Acc;
using DevExpress.XtraEditors;
using RATES.UI.ACC;
using RATES.UI.Helper;
using DevExpress.XtraEditors.Repository;
using RATES.BL.CRDT;
using RATES.UI.RPT.CRDT.Forms;

namespace RATES.UI.ACC.RPT.Forms
{
    public partial class frmACCBalanceShow : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Creator object whose name, title and filter codes feed the header labels.
        /// </summary>
        ACCBalanceCreator cbc;
        List<ACCBalanceRow> _Data;
       
        bool result;
        /// <summary>
        /// The data list must hold at least one row, since the dates are read from its first
        /// element.
        /// </summary>
        public frmACCBalanceShow(List<ACCBalanceRow> data, ACCBalanceCreator cbc1)
        {   
            InitializeComponent();
            cbc = cbc1;
            labelT3.Text = cbc.T3.Name;
            // The header starts with Title2, then adds one labelled " / " segment for each filter
            // code that is non-empty, in the order checked below; empty or null codes add nothing.
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append(cbc.Title2);
            if (!string.IsNullOrEmpty(cbc.T2IdCode))
                str.Append(" / شناسه فعاليت: " + cbc.T2IdCode);
            if (!string.IsNullOrEmpty(cbc.T1Code))
                str.Append(" / تفصيل 1 : " + cbc.T1Code);
            if (!string.IsNullOrEmpty(cbc.CCMGCode))
                str.Append(" / گروه اصلي مرکز هزينه: " + cbc.CCMGCode  );
            if (!string.IsNullOrEmpty(cbc.CCGCode))
                str.Append(" / گروه فرعي مرکز هزينه:"+ cbc.CCGCode);
            if (!string.IsNullOrEmpty(cbc.CCCode))
                str.Append(" / مرکز هزينه: " + cbc.CCCode  );
            if (!string.IsNullOrEmpty(cbc.PRCode))
                str.Append(" / پروژه:" + cbc.PRCode);
            if (!string.IsNullOrEmpty(cbc.UnitCode))
                str.Append(" / واحد سازماني:" +  cbc.UnitCode);
            labelTitle.Text = str.ToString();

            // Every row is assumed to share one date range, so only the first row's range is
            // shown.
            txtFromDate.Text = data[0].FromDateSTR;
            txtToDate.Text = data[0].ToDateSTR;
            

            try
            {
                grd.DataSource = data;
               
                // Kept so the print-preview path can check whether data is loaded.
                _Data = data;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The caller reads Result after the form closes to learn that printing was requested.
            result = true;
            Close();
        }
               
        private void btnPrintPage_Click(object sender, EventArgs e)
        {
            PrintDataByPageFormat();
        }

        private void PrintDataByPageFormat()
        {
            if (_Data == null)
            {
                ShowReport();
            }
            if (_Data != null)
            {
                // Group footers are printed only when the view is set to always show them.
                grv.OptionsPrint.PrintGroupFooter = PrintWithGroups();
                grd.ShowPrintRibbonPreview();
            }
        }


        protected bool PrintWithGroups()
        {
            return grv.GroupFooterShowMode == DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                ACCBalanceRow selected = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<ACCBalanceRow>(grv);
                // A row leads to a document only if its DId is greater than 1; any other row gets
                // an error message.
                if (selected != null && selected.DId > 1)
                {
                    this.StartWaitForm();
                    try
                    {
                        AccDoc accDoc = AccDoc.LoadById(selected.DId);
                        // The wait form is stopped before the modal voucher dialog opens; if
                        // loading fails, the error is reported and this form closes.
                        this.StopWaitForm();
                        frmACCVoucher frm = new frmACCVoucher(accDoc);
                        frm.ShowDialog();
                    }
                    catch (Exception e1)
                    {
                        this.StopWaitForm();
                        this.CallSendError(e1);
                        this.Close();
                    }
                }
                else CallSendError("سندي براي نمايش وجود ندارد");
            }
            catch (Exception e2)
            {
                this.CallSendError(e2);
            }

        }
        private void ShowReport()
        {
            // Clearing the source inside Begin/EndDataUpdate makes the grid refresh once.
            grv.BeginDataUpdate();
            _Data = null; 
            grd.DataSource = _Data;
            grv.EndDataUpdate();
        }
        public bool Result { get { return result; } set { result = value; } }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExcelOuput<ACCBalanceRow>(grv, btnExcel, true, null);
        }


       
    }
}
