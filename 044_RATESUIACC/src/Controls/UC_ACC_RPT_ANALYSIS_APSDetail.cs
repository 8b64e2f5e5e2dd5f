/*
 * Loads a personnel cost report into a grid and can export it to Excel. Each of the four report
 * buttons first calls save(), which builds a T2 filter from the selector controls into the shared
 * field selected. It then checks the date range in uC_SMB_DATEANDYEAR1 and passes the filter,
 * dates and two button-specific flags to ACCRPTPersonelSep.LoadRPTData. The returned list is kept
 * in _Data and bound to grdData. The Excel button exports whatever grdData currently shows.
 */
using System;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.CRDT;
using System.Collections.Generic;
using RATES.BL.Acc.RPT;
using DevExpress.XtraEditors;
using System.IO;
using System.Diagnostics;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_RPT_ANALYSIS_APSDetail : TELVEVIO.UI.Controls.BaseControl
    {
        private string t2manba;

        #region Initial

        /// <summary>
        /// Rows from the most recent successful LoadRPTData call; this same list is the grid's
        /// DataSource.
        /// </summary>
        List<ACCRPTPersonelSep> _Data;
        /// <summary>
        /// Filter built by save(). It is null until the first report click, and the load calls read
        /// its fields directly, so save() must run before them.
        /// </summary>
        T2 selected;

        public UC_ACC_RPT_ANALYSIS_APSDetail()
        {
            InitializeComponent();

            // Reading Handle forces the window handle to be created here, and its number is
            // appended to the caption.
            LableText = "گزارش ساير هزينه هاي پرسنلي" + this.Handle.ToString();

            // The designer leaves both group buttons disabled; only users whose T3 has ISSetad get
            // them enabled.
            if (BELDEVAN.Client.LogedUserT3.ISSetad)
            {
                this.btnGroupAsnadFi.Enabled = true;
                this.btnGroupAsnadPre.Enabled = true;
            }

            bool param = BELDEVAN.RUNTIME;



        }
        #endregion

        #region Events
        /// <summary>
        /// Passes false, true as the two LoadRPTData flags. btnAsliPre uses false, false,
        /// btnGroupAsnadFi true, true and btnGroupAsnadPre true, false; otherwise the four handlers
        /// are identical.
        /// </summary>
        private void btnAsliFi_Click(object sender, EventArgs e)
        {
            // save() runs before validation, so selected is rebuilt even when the date check then
            // fails.
            save();

            if (!this.uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                // An invalid date range empties the grid so earlier results are not left beside
                // the error message.
                grdData.DataSource = null;
                return;
            }

            int year = BELDEVAN.Client.CurrenClientYear;



            // BeginDataUpdate is paired with EndDataUpdate at the end. Because the catch handles
            // load errors, the wait form is stopped and the grid update is closed even when
            // loading fails.
            grvData.BeginDataUpdate();

            StartWaitForm();

            try
            {
                // The grid is cleared before the call so that a failed load leaves it empty rather
                // than showing the previous rows.
                grdData.DataSource = null;
                _Data = ACCRPTPersonelSep.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id, this.uC_SMB_DATEANDYEAR1.SelectedYY, false, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            base.StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnAsliPre_Click(object sender, EventArgs e)
        {
            int year = BELDEVAN.Client.CurrenClientYear;

            save();

            if (!this.uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }

            grvData.BeginDataUpdate();

            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                _Data = ACCRPTPersonelSep.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id, this.uC_SMB_DATEANDYEAR1.SelectedYY, false, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            base.StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {

            int year = BELDEVAN.Client.CurrenClientYear;

            save();

            if (!this.uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }

            grvData.BeginDataUpdate();

            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                _Data = ACCRPTPersonelSep.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id, this.uC_SMB_DATEANDYEAR1.SelectedYY, true, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            base.StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {

            int year = BELDEVAN.Client.CurrenClientYear;

            save();

            if (!this.uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }

            grvData.BeginDataUpdate();

            StartWaitForm();

            try
            {
                grdData.DataSource = null;
                _Data = ACCRPTPersonelSep.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id, this.uC_SMB_DATEANDYEAR1.SelectedYY, true, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }

            base.StopWaitForm();
            grvData.EndDataUpdate();
        }

        #endregion

        #region Functions
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Uses the unit picked in t3Selector when there is one, else the logged-in user's T3 Id.
        /// </summary>
        private int GetFormT3Id()
        {
            if (t3Selector.SelectedItem != null)
                return t3Selector.SelectedItem.Id;

            return BELDEVAN.Client.LogedUserT3Id;
        }

        private void OpenFile(string fileName)
        {
            // On Yes, the file is started with the shell "Open" verb, so the application
            // registered for its extension opens it.
            if (XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo { FileName = fileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal };
                p.Start();
            }
        }

        private void save()
        {
            object _tag = this.pnlEdit.Tag;
            selected = this.pnlEdit.Tag as T2;
            // Starts a fresh T2 from the client year, the form's T3 Id and the user's SetadId.
            // Each selector below overrides its field only when its SelectedId is not -1, the
            // no-selection value; otherwise the T2 constructor's value stays.
            selected = new T2(BELDEVAN.Client.CurrenClientYear, GetFormT3Id(), BELDEVAN.Client.LogedUserT3.SetadId);

            if (t2BAZ.SelectedId != -1)
                selected.T2AZId = t2BAZ.SelectedItem.Id;

            if (t2BP.SelectedId != -1)
                selected.T2BId = t2BP.SelectedItem.Id;

            if (t2BR.SelectedId != -1)
                selected.T2RId = t2BR.SelectedItem.Id;

            if (t2BRH.SelectedId != -1)
                selected.T2RHId = t2BRH.SelectedItem.Id;



            if (t2bM.SelectedId != -1)
                selected.T2MId = t2bM.SelectedItem.Id;

            // The period code is reset to an empty string so that an unselected period sends ""
            // rather than whatever the constructor set.
            selected.T2DCode = "";
            if (t2BD.SelectedId != -1)
                selected.T2DCode = t2BD.SelectedCode;

            // Only the first character of the season code is kept; a space stands for no season.
            selected.T2FCode = (t2BF.SelectedId != -1) ? t2BF.SelectedCode[0] : ' ';
        }

        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string name = System.Windows.Forms.Application.ProductName;
            // The suggested file name is the text after the last dot of ProductName, e.g.
            // "A.B.Report" gives "Report". With no dot, LastIndexOf returns -1, the index becomes
            // 0 and the name stays whole.
            int endOfClassFullName = name.LastIndexOf(@".") + 1;
            if (endOfClassFullName > 0)
                name = name.Substring(endOfClassFullName, name.Length - endOfClassFullName);

            saveFileDialog.Title = "ذخيره به عنوان  " + title;
            saveFileDialog.FileName = name;
            saveFileDialog.Filter = filter;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                return saveFileDialog.FileName;

            // Returns an empty string when the dialog is cancelled; callers test for "".
            return "";
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");

                if (fileName != "")
                {
                    string prefix = fileName;
                    // The exporter is chosen by the chosen file's extension: .xls and .xlsx each
                    // have their own export call. Any other extension skips the export, but
                    // OpenFile is still offered.
                    string ext = new FileInfo(prefix).Extension;
                    if (ext == ".xls")
                        grdData.ExportToXls(prefix);
                    else if (ext == ".xlsx")
                        grdData.ExportToXlsx(prefix);

                    OpenFile(fileName);
                }

            }
            catch (Exception exp)
            {
                // Errors from the dialog, the export or launching the file all end up here and are
                // reported through CallSendError.
                CallSendError(exp);
            }
        }
        #endregion
    }
}
