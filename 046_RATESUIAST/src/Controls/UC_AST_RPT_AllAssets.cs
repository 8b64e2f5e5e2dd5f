/*
 * Loads an asset report for a chosen fiscal year and for one or more centers, shows it in the
 * grid, and offers printing, Excel export, and saving or clearing the grid layout. The constructor
 * sets up center selection according to whether the logged user's T3 is flagged as Setad. It then
 * fills the year combo and records each column's designer caption. Captions hold YYYY placeholders
 * that are rewritten whenever the year changes. SetChks runs on Load and in DoDefaultSelection; it
 * resets the check boxes and reapplies any saved grid layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using System.IO;
using RATES.BL.AST;
using RATES.BL.Helper;
using System.Linq;
using TORRITRA.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using RATES.BL;
using TELVEVIO.DATA;

namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_RPT_AllAssets : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Stays false while SetYears refills the combo, so cmbYears_SelectedIndexChanged ignores
        /// the selection changes caused by Clear and by setting SelectedIndex.
        /// </summary>
        bool cmbYearsIsReady = false;
        public UC_AST_RPT_AllAssets()
            : base()
        {
            InitializeComponent();
            // When BELDEVAN.RUNTIME is false the constructor stops after building the layout, so
            // no client data is read and no captions are rewritten.
            if (!BELDEVAN.RUNTIME)
                return;
            if (BELDEVAN.Client.LogedUserT3IsSetad == true)
            {
                this.t3Selector1.Enabled = true;
                this.t3Selector1.Visible = true;
                this.chkAllT3s.Visible = true;
            }
            else
            {
                this.t3Selector1.SelectedId = BELDEVAN.Client.LogedUserT3Id;
                this.t3Selector1.Visible = false;
                this.chkAllT3s.Checked = false;
                this.chkAllT3s.Visible = false;
            }

            // SetYears must come first because SetCaption reads the year from the combo.
            // SetCaption(true) is called only here: a second call with true would hit a duplicate
            // key in Add, and the empty catch would leave captions unchanged.
            SetYears();
            SetCaption(true);
        }

        private void SetYears()
        {
            cmbYearsIsReady = false;

            this.cmbYears.Properties.Items.Clear();

            // After Clear, SelectedIndex is -1, so GetYYYY returns the client's current year and
            // the list runs from that year down through nine earlier years.
            Int32 CurrentYear = GetYYYY();

            for (int i = 0; i < 10; i++)
            {
                this.cmbYears.Properties.Items.Add(CurrentYear - i);
            }
            this.cmbYears.SelectedIndex = 0;
            cmbYearsIsReady = true;

        }

        Dictionary<GridColumn, string> defaultColCaptions = new Dictionary<GridColumn, string>();
        private void SetCaption(bool first)
        {
            try
            {
                Int32 CurrentYear = GetYYYY();

                string YYYY = CurrentYear.ToString();
                string YYYY_1 = (CurrentYear - 1).ToString();
                string YYYY_2 = (CurrentYear - 2).ToString();
                string YYYY_3 = (CurrentYear - 3).ToString();
                string YYYY_4 = (CurrentYear - 4).ToString();

                string TitleCaption = string.Empty;

                this.btnLoadReport.Text = "دريافت گزارش سال " + CurrentYear.ToString();

                for (int i = 0; i < this.grv.Columns.Count; i++)
                {
                    if (first)
                        defaultColCaptions.Add(this.grv.Columns[i], this.grv.Columns[i].Caption);

                    if (defaultColCaptions.TryGetValue(this.grv.Columns[i], out TitleCaption))
                    {
                        // Captions are always rebuilt from the stored designer text, so later
                        // calls still find the placeholders. Longer tokens are replaced first.
                        // With year N, YYYY_2 becomes N-2; replacing YYYY first would instead turn
                        // YYYY_2 into N followed by _2.
                        this.grv.Columns[i].Caption = TitleCaption.ToString().Replace("YYYY_4", YYYY_4).Replace("YYYY_3", YYYY_3).Replace("YYYY_2", YYYY_2).Replace("YYYY_1", YYYY_1).Replace("YYYY", YYYY);
                    }
                }
            }
            catch { }
        }

        private Int32 GetYYYY()
        {
            // Index 0 holds the client year that SetYears put there, so it and "no selection" both
            // return BELDEVAN.Client.CurrenClientYear4Char without parsing. A parse failure on any
            // other item falls back to the same value.
            if (this.cmbYears.SelectedIndex <= 0)
            {
                return BELDEVAN.Client.CurrenClientYear4Char;
            }
            else
            {
                try
                {
                    return int.Parse(this.cmbYears.Properties.Items[this.cmbYears.SelectedIndex].ToString());
                }
                catch
                {
                    return BELDEVAN.Client.CurrenClientYear4Char;
                }
            }
        }

        private void PrintGrd()
        {
            PrintDevIprintableControl(grd, true, true);
        }

        private void SetChks()
        {
            if (!BELDEVAN.RUNTIME)
                return;
            // Shows the user's own T3 in the selector. The two handlers are then called directly
            // because setting Checked to an unchanged value raises no event, and they must sync
            // the selector's Enabled state and the column auto-width.
            this.t3Selector1.SelectedItem = BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3;
            if (BELDEVAN.Client.LogedUserT3IsSetad)
            {
                chkAllT3s.Checked = true;
            }
            else
            {
                this.chkAllT3s.Checked = false;
                this.chkAllT3s.Enabled = false;
                this.chkAllT3s.Visible = false;
                this.t3Selector1.Enabled = false;
            }
            chkAllT3s_CheckedChanged(null, null);
            chkBestFit_CheckedChanged(null, null);

            FRTPRO_LOAD();
        }

        private void LoadRport()
        {
            StartWaitForm();

            var ISFETADTanzim = BELDEVAN.Client.LogedUserT3IsSetad && this.chkAllT3s.Checked;
            // Setad with "all centers" passes the user's own T3 to LoadReportT3Ids. Setad without
            // it uses the selector's id. Any other user always gets their own T3.
            var mT3Id = BELDEVAN.Client.LogedUserT3IsSetad ? (this.chkAllT3s.Checked ? BELDEVAN.Client.LogedUserT3Id : this.t3Selector1.SelectedId) : BELDEVAN.Client.LogedUserT3Id;
            var YYYY = GetYYYY();

            List<AST_RPT_AllAssets> result = null;
            List<AST_RPT_AllAssets> result_Tmp = null;
            List<int> mT3Ids = new List<int>();


            try
            {
                if (ISFETADTanzim)
                    mT3Ids = AST_RPT_AllAssets.LoadReportT3Ids(BELDEVAN.Client.IDofLogedUser, mT3Id);
                else
                    mT3Ids.Add(mT3Id);

                // Calls LoadReport once per center id and appends the rows to one list, rebinding
                // the grid after each center so rows appear as they arrive. With an empty id list,
                // result stays null and the grid keeps whatever it showed before.
                mT3Ids.ForEach(xT3Id =>
                {
                    result_Tmp = AST_RPT_AllAssets.LoadReport(BELDEVAN.Client.IDofLogedUser, xT3Id, YYYY, false);

                    if (result == null)
                        result = new List<AST_RPT_AllAssets>();

                    result.AddRange(result_Tmp);

                    _ReportData = result;

                    this.grd.DataSource = _ReportData;
                    this.grv.RefreshData();

                });

          

                // Closes the wait form on success and again before rethrowing, so a failing load
                // never leaves it open.
                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                throw ex;

            }
        }
        
        List<AST_RPT_AllAssets> _ReportData;

        bool FRTProDataCleared = false;
        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            this.SetChks();
            this.btnLoadReport.Select();
            this.btnLoadReport.Focus();
        }

        private void UC_AST_RPT_AllAssets_Load(object sender, EventArgs e)
        {
            SetChks();
        }

        private void chkAllT3s_CheckedChanged(object sender, EventArgs e)
        {
            this.t3Selector1.Enabled = !chkAllT3s.Checked;
        }

        private void btnLoadReport_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnLoadReport, new ButtonItemclickHandeler(LoadRport));
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnPrint, new ButtonItemclickHandeler(PrintGrd));
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            this.ExcelOuput<AST_RPT_AllAssets>(this.grv, this.btnPrint, true);
        }

        private void chkBestFit_CheckedChanged(object sender, EventArgs e)
        {
            grv.OptionsView.ColumnAutoWidth = chkBestFit.Checked;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbYears_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!cmbYearsIsReady)
                return;
            try
            {
                SetCaption(false);
                // Switching years empties the grid so rows from the previous year are not shown
                // under the new year's captions.
                this.grd.DataSource = new List<AST_RPT_AllAssets>();
                this.grv.RefreshData();
            }
            catch { }
        }

        #region NewStyle

        private void btnSaveFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnSaveFormSettings, new ButtonItemclickHandeler(SaveFormSettings));
            CallObjectSaved();
        }

        private void btnDeleteFormSettings_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnDeleteFormSettings, new ButtonItemclickHandeler(DeleteFormSettings));
        }

        private void SaveFormSettings()
        {
            // Writes the current grid layout to the per-control file named by
            // FormPropertiesFileFullName_Grv; FRTPRO_LOAD reads it back.
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, this.grv, FormPropertiesFileFullName_Grv());
        }

        private void DeleteFormSettings()
        {
            try
            {
                if (File.Exists(FormPropertiesFileFullName_Grv()))
                    File.Delete(FormPropertiesFileFullName_Grv());

                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);
                FRTProDataCleared = true;

                // The message asks the user to reopen the window, because the grid currently shown
                // still carries the layout that was just deleted.
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        private string FormPropertiesFileFullName_Grv()
        {
            // The file name combines the control name, the grid name and FRTPROFilesVer. Changing
            // the version string makes layouts saved under the old name no longer load.
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + this.grv.Name + "_" + FRTPROFilesVer() + ".ini";
        }

        private string FRTPROFilesVer()
        {
            return "4035";
        }

        private void FRTPRO_LOAD()
        {
            try
            {
                // Any load failure, such as a missing settings file, is swallowed and the designer
                // layout stays in effect.
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, this.grv, FormPropertiesFileFullName_Grv());
            }
            catch
            {
                return;
            }
        }

        #endregion
    }
}
