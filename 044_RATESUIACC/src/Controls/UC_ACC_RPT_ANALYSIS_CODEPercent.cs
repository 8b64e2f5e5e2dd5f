/*
 * Runs a cost-percentage report and shows it in a grid that can be exported to Excel. Each of the
 * four load buttons first calls save(), which builds the `selected` T2 filter from the selector
 * controls. The button then checks the date range and passes that filter and the dates to
 * ACCRPTACOSTPERCENT.LoadRPTData, and the returned list becomes the grid's data source. The
 * buttons differ only in the two boolean flags they pass. Export asks for a file name, writes the
 * grid in the format that matches the file extension, and then offers to open the file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls;
using RATES.BL.Helper;
using RATES.UI.ORG.Controls.T3;
using RATES.UI.CRDT.Controls;
using RATES.BL.Acc.RPT;
using System.IO;
using System.Diagnostics;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_RPT_ANALYSIS_CODEPercent : BaseControl
    {
        string t2manba;
        /// <summary>
        /// Rows from the most recent successful load; the grid is bound directly to this list.
        /// </summary>
        private List<ACCRPTACOSTPERCENT> _Data;
        /// <summary>
        /// Filter built by save() and read by every load handler, so save() must run before
        /// LoadRPTData on each click.
        /// </summary>
        RATES.BL.CRDT.T2 selected;




        /// <summary>
        /// The group-document buttons start disabled in the designer and are enabled here only when
        /// the logged-in user's T3 has ISSetad set.
        /// </summary>
        public UC_ACC_RPT_ANALYSIS_CODEPercent()
        {
            InitializeComponent();
            // Reading Handle creates the control's window handle if it does not exist yet; its
            // value is appended to the label text.
            LableText = "گزارش در صد هزينه در کل هزينه" + (this.Handle).ToString();

            if (BELDEVAN.Client.LogedUserT3.ISSetad)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;
            }
            var runtime = RATES.BL.Helper.BELDEVAN.RUNTIME;
        }



        /// <summary>
        /// Passes flags (false, true) to LoadRPTData; the other three load handlers follow the same
        /// steps with different flags.
        /// </summary>
        private void btnAsliFi_Click(object sender, EventArgs e)
        {
            save();
            // On an invalid date range the grid is cleared and nothing is loaded, so stale rows
            // from an earlier run are not left on screen.
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            int currentYear = BELDEVAN.Client.CurrenClientYear;
            // BeginDataUpdate holds back grid refreshes while the source is swapped. Because the
            // catch does not rethrow, StopWaitForm and EndDataUpdate are also reached after a
            // failed load.
            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                // Unbinding before the call means a failed load leaves the grid empty instead of
                // showing the previous result.
                grdData.DataSource = null;
                this._Data = ACCRPTACOSTPERCENT.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad,BELDEVAN.Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, false, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        /// <summary>
        /// Same flow as btnAsliFi_Click with flags (false, false).
        /// </summary>
        private void btnAsliPre_Click(object sender, EventArgs e)
        {
            int currentYear = BELDEVAN.Client.CurrenClientYear;
            save();
            if (!this.uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                grdData.DataSource = null;
                this._Data = ACCRPTACOSTPERCENT.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad,BELDEVAN.Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, false, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same flow with flags (true, true); this button is reachable only for Setad users.
        /// </summary>
        private void btnGroupAsnadFi_Click(object sender, EventArgs e) 
        {
            int currentYear = BELDEVAN.Client.CurrenClientYear;
            save();
            if (!this.uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                grdData.DataSource = null;
                this._Data = ACCRPTACOSTPERCENT.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad,BELDEVAN.Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, true, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        /// <summary>
        /// Same flow with flags (true, false); also enabled only for Setad users.
        /// </summary>
        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {
            int currentYear = BELDEVAN.Client.CurrenClientYear;
            save();
            if (!this.uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            grvData.BeginDataUpdate();
            this.StartWaitForm();
            try
            {
                grdData.DataSource = null;
                this._Data =  ACCRPTACOSTPERCENT.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad,BELDEVAN.Client.LogedUserT3.Id, uC_SMB_DATEANDYEAR1.SelectedYY, true, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, this.uC_SMB_DATEANDYEAR1.FDateHS.Miladi, this.uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = this._Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            this.StopWaitForm();
            grvData.EndDataUpdate();
        }

        /// <summary>
        /// Uses the unit picked in t3Selector, or the logged-in user's T3 id when nothing is
        /// selected.
        /// </summary>
        private int GetFormT3Id()
        {
            if (t3Selector.SelectedItem != null)
                return t3Selector.SelectedItem.Id;
            else
                return BELDEVAN.Client.LogedUserT3Id;
        }


        /// <summary>
        /// On Yes, starts the file with the shell "Open" verb, so the program associated with its
        /// extension opens it.
        /// </summary>
        void OpenFile(string fileName)
        {
            if (XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود",
            "ذخيره ...",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo = new System.Diagnostics.ProcessStartInfo(fileName) { Verb = "Open", WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal };
                process.Start();
            }
        }

        /// <summary>
        /// Builds a new T2 for the current client year, the form's T3 id and the user's Setad id. A
        /// selector whose SelectedId is -1 counts as "no selection", and its property keeps
        /// whatever the T2 constructor set.
        /// </summary>
        private void save()
        {
            object obj = pnlEdit.Tag;
            selected = pnlEdit.Tag as RATES.BL.CRDT.T2;
            selected = new RATES.BL.CRDT.T2(BELDEVAN.Client.CurrenClientYear, GetFormT3Id(), BELDEVAN.Client.LogedUserT3.SetadId);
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
            // Reset to an empty string first, so an unselected period filter is sent as "".
            selected.T2DCode = "";
            if (t2BD.SelectedId != -1)
            {
                selected.T2DCode = t2BD.SelectedCode;
            }
            // The season filter is one character: the first character of the selected code (code
            // "3" gives '3'), or a space when nothing is selected. A selected item must have a
            // non-empty code, because index 0 is read.
            selected.T2FCode = (t2BF.SelectedId == -1) ? ' ' : t2BF.SelectedCode[0];
        }


        /// <summary>
        /// The default file name is the text after the last dot in ProductName ("A.B.Report" gives
        /// "Report"). With no dot, LastIndexOf returns -1, so offs is 0 and the whole name is kept.
        /// Returns "" on cancel.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            string str = System.Windows.Forms.Application.ProductName;
            int offs = str.LastIndexOf(".") + 1;
            if (offs > 0)
                str = str.Substring(offs, str.Length - offs);
            dlg.Title = "ذخيره به عنوان  " + title;
            dlg.FileName = str;
            dlg.Filter = filter;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return dlg.FileName;

            return "";
        }
        /// <summary>
        /// The export format follows the chosen file's extension: .xls uses ExportToXls and .xlsx
        /// uses ExportToXlsx. Errors from the dialog, the export or the open prompt are passed to
        /// CallSendError.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                var fileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (fileName != "")
                {
                    var filePath = fileName;
                    string ext = new FileInfo(filePath).Extension;
                    if (ext == ".xls")
                    {
                        grdData.ExportToXls(filePath);
                    }
                    else if (ext == ".xlsx")
                    {
                        grdData.ExportToXlsx(filePath);
                    }
                    OpenFile(fileName);
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
       
        }

       
    }
}
