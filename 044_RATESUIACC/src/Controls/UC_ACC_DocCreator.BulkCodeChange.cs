/*
 * Applies a bulk change of account code to the rows selected in the document grid, and wires up
 * grid and toolbar events. The user types a code into a popup text box. Its text-changed handler
 * colours the text by whether the code loads. The OK handler then assigns the loaded account to
 * each selected row whose code differs, clearing the fields that the account's flags do not allow.
 * Most toolbar handlers pass their button and a method to DoOnButtonItemClick, and grid selection
 * changes refresh a summary control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.CRDT;
using RATES.BL.ORG;
using RATES.BL.RP;
using RATES.UI.ACC.RPT;
using RATES.UI.CRDT.Controls;
using RATES.UI.Helper;
using RATES.UI.ORG.Controls.T3;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_DocCreator : BaseControl
    {
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The selection is read fresh from the banded view on each click, so the edit applies
            // to whatever is selected at that moment.
            _selectedRow = null;
            selectedItems = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<AccDocRow>(grvBandedMaster);

            // With no selected rows or an empty box, the popup closes and nothing changes. The
            // check uses the untrimmed text, so a code of only spaces gets past it and then fails
            // the lookup below.
            if (selectedItems.Count == 0 || txtAccCode.Text == string.Empty)
            {
                txtAccCode.Text = string.Empty;
                popupControlContainer1.Visible = false;
                return;
            }

            try
            {
                // The code is trimmed for the lookup, and rows are compared and assigned the
                // trimmed text further down.
                AccCode bl_acc = AccCode.LoadByCode(txtAccCode.Text.Trim());
                // An unknown code stops with an error message, leaving the popup open and every
                // row unchanged.
                if (bl_acc == null)
                {
                    CallSendError("کد حساب وارد شده معتبر نیست");
                    return;
                }

                // When HT is set on the account, the user must confirm first; declining returns
                // before any row is touched.
                if (bl_acc.HT)
                {
                    if (CallQuesstion("تفصيل یک رديف\u200Cهای انتخابي پاک خواهد شد، آيا ادامه مي\u200Cدهيد؟") == false)
                        return;
                }

                foreach (AccDocRow s in selectedItems)
                {
                    // Rows that already hold the entered code are skipped and keep T1, detail and
                    // all other fields. Example: with rows coded 1101 and 2201 selected and 1101
                    // entered, only the second row changes.
                    if (s.CodeCode != txtAccCode.Text.Trim())
                    {
                        s.CodeCode = txtAccCode.Text.Trim();
                        // Every changed row gets the new account and loses T1 and its detail text,
                        // whatever the flags say. The editor controls are set as well, so they end
                        // up showing the last changed row.
                        s.ACCCode = bl_acc;
                        R_Code.SelectedItem = s.ACCCode;
                        ccT1Selector.SelectedT1 = null;
                        s.T1 = null;
                        s.Detail = string.Empty;
                        R_txtRowDetail.Text = string.Empty;

                        // For an account without a check, the check and document fields are
                        // blanked and disabled. The row's check number is nulled and its three
                        // dates are set to HSDate.DefaultDateTimeForAPPHS.
                        if (!bl_acc.HasCheck)
                        {
                            R_CheckOrDocumentData1.CheckNo = "";
                            R_CheckOrDocumentData1.CheckDate = "";

                            R_CheckOrDocumentData1.DocumentNo = "";
                            R_CheckOrDocumentData1.DocumentDate = "";
                            R_CheckOrDocumentData1.Enabled = false;
                            s.ChekNo = null;
                            s.CheckDate = HSDate.DefaultDateTimeForAPPHS;
                            s.DateHS = HSDate.DefaultDateTimeForAPPHS;
                            s.CheckDateHS = HSDate.DefaultDateTimeForAPPHS;
                        }

                        // Each following block clears one field group when its flag is false: HF
                        // clears T2, HM clears T3, HH clears CC and the organ unit, and HP clears
                        // the project. Groups whose flag is true keep their row values.
                        if (!bl_acc.HF)
                        {
                            R_T2.SelectedItem = null;
                            s.T2 = null;
                            R_T2.Enabled = false;
                        }

                        if (!bl_acc.HM)
                        {
                            R_T3.SelectedItem = null;
                            s.T3 = null;
                            R_T3.Enabled = false;
                        }

                        if (!bl_acc.HH)
                        {
                            ccT1Selector.SelectedCC = null;
                            ccT1Selector.SelectedUnit = null;
                            s.CC = null;
                            s.OrganUnit_SET(null);
                        }

                        if (!bl_acc.HP)
                        {
                            R_projectSelector.SelectedItem = null;
                            R_projectSelector.Enabled = false;
                            s.Project = null;
                        }
                    }
                    grdDocMain.RefreshDataSource();
                }
                // Only after a successful pass is the selection dropped, the box cleared and the
                // popup hidden.
                selectedItems = null;
                txtAccCode.Text = string.Empty;
                popupControlContainer1.Visible = false;
                grdDocMain.RefreshDataSource();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void txtAccCode_TextChanged(object sender, EventArgs e)
        {
            // A lookup runs on every text change; an unknown code turns the text red and keeps
            // focus in the box.
            if (AccCode.LoadByCode(txtAccCode.Text.Trim()) == null)
            {
                txtAccCode.ForeColor = Color.Red;
                txtAccCode.Focus();
                txtAccCode.Select();
                return;
            }
            txtAccCode.ForeColor = Color.Black;
        }

        private void iDocRowConflictControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iDocRowConflictControl, ShowRowConflictForm);
        }

        private void grvBandedMaster_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // EditForAll is switched off before the summary recomputes from the grid's current
            // selection.
            uC_ACC_SumOfSelectedRowsData1.EditForAll = false;
            uC_ACC_SumOfSelectedRowsData1.SetRows(grvBandedMaster);
        }

        private void iPrintGrd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iPrintGrd, DoPrintGrd);
        }

        private void iSaveGrdToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Grid export calls ExcelOuput directly with the banded view rather than going through
            // DoOnButtonItemClick.
            ExcelOuput<AccDocRow>(this.grvBandedMaster, iSaveGrdToExcel, true);
        }

        private void iSaveDocToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iSaveDocToExcel, SaveDataToExcel);
        }

        private void iExcelToDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iExcelToDoc, LoadFromExcel);
        }

        private void iBalanceDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iBalanceDoc, BalanceDoc);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing explicitly, and the base control is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
