/*
 * A report screen for training costs: each of four report buttons calls save() to build a T2
 * filter from the selector controls into the shared field selected, checks the date range on the
 * date/year control, then calls ACCRPTAmoozesh.LoadRPTData and binds the returned list to the
 * grid. The four buttons pass the same arguments except for two boolean flags, so save() must run
 * before each load or a stale filter is used. The loaded rows stay in _Data and are what the grid
 * shows. The Excel button writes whatever the grid currently displays to a file chosen in a save
 * dialog.
 */
using DevExpress.Utils;
using RATES.BL.Acc.RPT;
using RATES.BL.CRDT;
using RATES.BL.ORG;
using static RATES.BL.Helper.BELDEVAN;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using TORRITRA.UI.Search;
using RATES.UI.ORG.Controls.T3;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_RPT_ANALYSIS_Amoozesh : BaseControl
    {
        string t2manba;
        /// <summary>
        /// Last list returned by LoadRPTData; it is also the grid's data source until the next
        /// load.
        /// </summary>
        List<ACCRPTAmoozesh> _Data;
        /// <summary>
        /// Filter rebuilt by save() on every report button click and read field by field when
        /// calling LoadRPTData.
        /// </summary>
        RATES.BL.CRDT.T2 selected;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public UC_ACC_RPT_ANALYSIS_Amoozesh()
        {
            InitializeComponent();
            // Reading Handle forces the window handle to be created, and its number is appended to
            // the caption, so each open instance gets a different text.
            LableText = "گزارش هزینه های آموزشی" + this.Handle.ToString();
            // The two group buttons start disabled in the designer and are enabled only for users
            // whose T3 is flagged as Setad.
            if (BELDEVAN.Client.LogedUserT3IsSetad)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;
            }
            bool reportName = BELDEVAN.RUNTIME;
        }
        #endregion

        #region Destructor
        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Overriden Methods
        #endregion

        #region Event Handlers

        #region Button Event Handlers
        private void btnAsliFi_Click(object sender, EventArgs e)
        {
            save();
            // save() catches its own errors, so if building the filter fails before the first
            // assignment, selected stays null and no report is run.
            if (selected is null) return;
            // An invalid date range clears the grid and returns before the wait form starts, so no
            // Begin/End pairing is left open.
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
            {
                this.uC_SMB_DATEANDYEAR1.ShowMess();
                grdData.DataSource = null;
                return;
            }
            // Grid refresh is suspended while the source is swapped; EndDataUpdate and
            // StopWaitForm sit after the catch so they run whether the load succeeds or throws.
            grvData.BeginDataUpdate();
            StartWaitForm();
            try
            {
                // Clearing first means a failed load leaves an empty grid instead of the previous
                // report.
                grdData.DataSource = null;
                // Flag pattern across the four buttons: Asli Fi passes (false, true), Asli Pre
                // (false, false), Group Fi (true, true), Group Pre (true, false).
                _Data = ACCRPTAmoozesh.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3Id,
                 this.uC_SMB_DATEANDYEAR1.SelectedYY, false, true,
                 selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                 uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnAsliPre_Click(object sender, EventArgs e)
        {
            save();
            if (selected is null) return;
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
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
                _Data = ACCRPTAmoozesh.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3Id,
                 this.uC_SMB_DATEANDYEAR1.SelectedYY, false, false,
                 selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                 uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {
            save();
            if (selected is null) return;
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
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
                // The group handlers take the user's T3 id from LogedUserT3.Id, while the Asli
                // handlers use LogedUserT3Id.
                _Data = ACCRPTAmoozesh.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id,
                 this.uC_SMB_DATEANDYEAR1.SelectedYY, true, true,
                 selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                 uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {
            save();
            if (!uC_SMB_DATEANDYEAR1.ValidateDateFromUI())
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
                _Data = ACCRPTAmoozesh.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id,
                 this.uC_SMB_DATEANDYEAR1.SelectedYY, true, false,
                 selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId,
                 uC_SMB_DATEANDYEAR1.FDateHS.Miladi, uC_SMB_DATEANDYEAR1.TDateHS.Miladi);
                grdData.DataSource = _Data;
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        #endregion

        #region DataGridView Event Handlers
        #endregion

        #region Control Validating Event Handlers
        #endregion
        #endregion

        #region MyRegion

        #endregion

        #region Utility Methods

        private int GetFormT3Id()
        {
            // A Setad user who picked a unit reports on that unit; otherwise the logged-in user's
            // own T3 id is used.
            if (BELDEVAN.Client.LogedUserT3IsSetad && t3Selector.SelectedItem != null)
                return t3Selector.SelectedItem.Id;
            return BELDEVAN.Client.LogedUserT3Id;
        }

        private void OpenFile(string fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Starting the process with the "Open" verb hands the file to whatever program is
                // associated with its extension.
                Process fileopener = new Process();
                fileopener.StartInfo.FileName = fileName;
                fileopener.StartInfo.Verb = "Open";
                fileopener.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                fileopener.Start();
            }
        }
        private void save()
        {
            try
            {
                // Each call builds a new T2 from the current year, the form's T3 id and the user's
                // Setad id, so no earlier selection carries over.
                selected = new BL.CRDT.T2(BELDEVAN.Client.CurrenClientYear, GetFormT3Id(), BELDEVAN.Client.LogedUserT3.SetadId);
                // A SelectedId of -1 means nothing is chosen; the matching T2 field then keeps
                // whatever the T2 constructor gave it.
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
                // T2DCode is reset to an empty string so an unset period selector sends "" rather
                // than a leftover code.
                selected.T2DCode = "";
                if (t2BD.SelectedId != -1)
                {
                    selected.T2DCode = t2BD.SelectedCode;
                }
                // T2FCode is a single character: a space when no chapter is chosen, otherwise the
                // first character of the code, e.g. code "3" gives '3'.
                selected.T2FCode = t2BF.SelectedId == -1 ? ' ' : t2BF.SelectedCode[0];

            }
            catch (Exception ex)
            {
                // If the T2 constructor throws, the assignment never happens and selected keeps
                // its previous value.
                CallSendError(ex);
            }

        }

        private string ShowSaveFileDialog(string title, string filter)
        {
            string name;
            SaveFileDialog sd = new SaveFileDialog();
            name = Application.ProductName;
            // The default file name is the part of ProductName after its last dot, e.g. "RATES.UI"
            // gives "UI"; with no dot LastIndexOf returns -1, i becomes 0 and the whole name is
            // kept.
            int i = name.LastIndexOf(".") + 1;
            if (i > 0)
            {
                name = name.Substring(i, name.Length - i);
            }
            sd.Title = "ذخيره به عنوان  " + title;
            sd.FileName = name;
            sd.Filter = filter;
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return sd.FileName;

            // An empty string signals a cancelled dialog; the export handler checks for it before
            // doing anything.
            return "";
        }
        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath;
                filePath = this.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (filePath != "")
                {
                    string fileName = filePath;
                    // The dialog filter offers only *.xls, but a typed name ending in .xlsx is
                    // routed to the xlsx exporter.
                    String fileExt = new FileInfo(fileName).Extension;
                    if (fileExt == ".xls")
                    {
                        grdData.ExportToXls(fileName);
                    }
                    else if (fileExt == ".xlsx")
                    {
                        grdData.ExportToXlsx(fileName);
                    }
                    // For an extension other than .xls or .xlsx neither export runs, yet the user
                    // is still asked whether to open the path.
                    this.OpenFile(filePath);
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

    }
}
