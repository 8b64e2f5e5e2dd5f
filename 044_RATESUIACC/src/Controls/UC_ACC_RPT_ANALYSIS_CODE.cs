/*
 * Builds a filter from the selector controls on this control, checks the date range, and loads
 * report rows from ACCRPTACOST.LoadRPTData into grdData. It can also export the grid to an Excel
 * file. The four load handlers are identical except for the two booleans they pass: the group
 * buttons pass true as the first, the Fi buttons pass true as the second. Each handler calls
 * save() first, because save() rebuilds the shared selected filter that the load call reads. The
 * last loaded rows are kept in _Data, which is also the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;
using System.Diagnostics;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI2;
using static TELVEVIO.UI.Utils;
using RATES.BL;
using RATES.BL.Acc.RPT;
using RATES.BL.Helper;
using RATES.BL.ORG;

using RATES.BL.Cache;
using RATES.BL.CRDT;
using RATES.BL.RP;
using RATES.UI;
using RATES.UI.CRDT;
using RATES.BL.Search;

using TELVEVIO.UI.Controls.XtraGrid;
using RATES.UI.Utils;
using TELVEVIO.IO.Helper;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;





namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_RPT_ANALYSIS_CODE : BaseControl
    {
        string t2manba;
        /// <summary>
        /// Filter built by save() and read by every load handler; it stays null until the first
        /// save() call.
        /// </summary>
        BL.CRDT.T2 selected;
        /// <summary>
        /// Rows from the most recent successful load, bound to grdData; a failed load leaves the
        /// previous list here while the grid is cleared.
        /// </summary>
        System.Collections.Generic.List<RATES.BL.Acc.RPT.ACCRPTACOST> _Data = null;

        #region Ctors

        public UC_ACC_RPT_ANALYSIS_CODE()
        {
            InitializeComponent();
            // Reading Handle forces the window handle to be created, so each instance gets a label
            // ending in its own handle number.
            LableText = "فرم هزينه کل " + this.Handle.ToString();
            // Only this branch touches the two group buttons; otherwise they keep whatever Enabled
            // state InitializeComponent gave them.
            if (BELDEVAN.Client.LogedUserT3.ISSetad)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;
            }
        }



        #endregion
        private void btnAsliFi_Click(object sender, EventArgs e)
        {
            // Must run before LoadRPTData: without it, selected could be null or hold an older
            // filter.
            save();

            // On invalid dates the grid is emptied before returning, so old rows are never shown
            // next to a bad range. This happens before BeginDataUpdate, so no update is left open.
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }

            var YY = BELDEVAN.Client.CurrenClientYear;
            

            // BeginDataUpdate is matched by EndDataUpdate below. Because the catch handles every
            // exception, both the wait form and the update always end.
            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                grdData.DataSource = null;
                // The two booleans after the year are false, true here; the other buttons pass
                // false/false, true/true and true/false. The date range is passed as Miladi values
                // of the picker's from and to dates.
                _Data = RATES.BL.Acc.RPT.ACCRPTACOST.LoadRPTData(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad,
                    RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id,
                    uC_SMB_DATEANDYEAR1.SelectedYY,
                    false, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId
                    , uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception error)
            {
                // Only the message text is reported; the grid stays cleared because DataSource was
                // set to null before the call.
                this.CallSendError(error.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnAsliPre_Click(object sender, EventArgs e)
        {
            int yy = BELDEVAN.Client.CurrenClientYear;

            save();        


            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }

            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                grdData.DataSource = null;
                // Same as the Fi handler except the second flag is false.
                _Data = RATES.BL.Acc.RPT.ACCRPTACOST.LoadRPTData(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad,
                    RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id,
                     uC_SMB_DATEANDYEAR1.SelectedYY, false, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId
                    , uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception error)
            {
                this.CallSendError(error.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {
            var YY = BELDEVAN.Client.CurrenClientYear;
            save();

            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }

            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                grdData.DataSource = null;

                // First flag true with second flag true; this button is enabled in the constructor
                // only for ISSetad users.
                _Data = RATES.BL.Acc.RPT.ACCRPTACOST.LoadRPTData(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad,
                    RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id,
                     uC_SMB_DATEANDYEAR1.SelectedYY, true, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId
                    , uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception error)
            {
                this.CallSendError(error.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {
            var YY = BELDEVAN.Client.CurrenClientYear;
            save();

            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }

            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                grdData.DataSource = null;
                // First flag true with second flag false.
                _Data = RATES.BL.Acc.RPT.ACCRPTACOST.LoadRPTData(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad,
                    RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Id,
                      uC_SMB_DATEANDYEAR1.SelectedYY, true, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId
                    , uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception error)
            {
                this.CallSendError(error.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        #region Methods

        /// <summary>
        /// Uses the item chosen in t3Selector, or falls back to the logged-in user's T3 id when
        /// nothing is selected.
        /// </summary>
        int GetFormT3Id()
        {
            if (t3Selector.SelectedItem != null)
            {
                return (t3Selector.SelectedItem as T3).Id;
            }
            else
            {
                return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void save()
        {
            selected = pnlEdit.Tag as RATES.BL.CRDT.T2;
            // Builds a new T2 from the current client year, the form's T3 id and the user's
            // SetadId, replacing the value assigned just above.
            selected = new RATES.BL.CRDT.T2(BELDEVAN.Client.CurrenClientYear, this.GetFormT3Id(), BELDEVAN.Client.LogedUserT3.SetadId);

            // A SelectedId of -1 means no choice, so that field keeps whatever the T2 constructor
            // gave it; only chosen selectors overwrite their id.
            if (t2BAZ.SelectedId != -1)
            {
                selected.T2AZId = t2BAZ.SelectedItem.Id;
            }
            if (t2BP.SelectedId != -1)
            {
                selected.T2BId = t2BP.SelectedItem.Id;
            }
            if (t2BR.SelectedId != -1)
            {
                selected.T2RId = t2BR.SelectedItem.Id;
            }
            if (t2BRH.SelectedId != -1)
            {
                selected.T2RHId = t2BRH.SelectedItem.Id;
            }
            if (t2bM.SelectedId != -1)
            {
                selected.T2MId = t2bM.SelectedItem.Id;
            }
            // The code is reset to an empty string, so the filter never carries an earlier choice
            // when t2BD has nothing selected.
            selected.T2DCode = "";
            if (t2BD.SelectedId != -1)
            {
                selected.T2DCode = t2BD.SelectedCode;
            }

            // Only the first character of the code is kept; for example SelectedCode "AB" gives
            // 'A', and an empty code gives a space.
            selected.T2FCode = (t2BF.SelectedCode == "") ? ' ' : t2BF.SelectedCode[0];
        }
        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is not confirmed with OK.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            // Name the new generated file with the application name.
            string s = System.Windows.Forms.Application.ProductName;
            // Keeps only the text after the last dot as the default file name. For example
            // "Company.App" gives index 8 and "App". With no dot, index is 0 and the whole name is
            // kept.
            int index = s.LastIndexOf(@".") + 1;
            if (index > 0)
                s = s.Substring(index, s.Length - index);

            saveDialog.Title = "ذخيره به عنوان  " + title;

            saveDialog.FileName = s;

            saveDialog.Filter = filter;

            if (saveDialog.ShowDialog() == DialogResult.OK)
                return saveDialog.FileName;
            else
                return "";
        }
        /// <summary>
        /// Exports the grid to the file the user picks; any failure in the dialog, export or open
        /// prompt is passed to CallSendError.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (fileName != "")
                {
                    var path = fileName;
                    FileInfo Info = new FileInfo(path);
                    // The export format follows the file extension. With any other extension
                    // nothing is written, but the open prompt below still appears.
                    if (Info.Extension == ".xls")
                    {
                        grdData.ExportToXls(path);
                    }
                    else if (Info.Extension == ".xlsx")
                    {
                        grdData.ExportToXlsx(path);
                    }
                    OpenFile(fileName);
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        /// <summary>
        /// If the user answers Yes, the file is started with the Open verb, so the system's default
        /// program for that extension opens it.
        /// </summary>
        private void OpenFile(string fileName)
        {
            DialogResult result = XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(fileName)
                {
                    Verb = "Open",
                    WindowStyle = ProcessWindowStyle.Normal
                };
                process.Start();
            }
        }
        #endregion
    }
}
