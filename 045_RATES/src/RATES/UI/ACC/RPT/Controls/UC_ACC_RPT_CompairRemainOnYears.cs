/*
 * Compares account balances for a chosen fiscal year with the four years before it and shows them
 * in a grid. On load it fills the year list from the client's current year down to 1388 and the
 * four code levels, presets t3Selector to the logged user's value, writes real years into the
 * column headers and restores any saved grid layout. The report button checks the year, rewrites
 * the headers, works out the t3 code and level, and binds the rows from
 * ACC_RPT_CompairRemainOnYears.LoadReport to the grid. Other buttons save or delete the layout
 * file, toggle auto column width, export to Excel or close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RATES.BL;
using RATES.BL.Helper;
using RATES.DAL;
using RATES.DAL.Helper;
using RATES.UI.Helper;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.UI.Controls;
using RATES.BL.Acc.RPT;
using RATES.BL.ORG;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_RPT_CompairRemainOnYears : BaseControl
    {
        /// <summary>
        /// Rows of the last report that loaded; LoadData makes this list the grid's data source.
        /// </summary>
        List<ACC_RPT_CompairRemainOnYears> _ListData;
        public UC_ACC_RPT_CompairRemainOnYears()
        {
            InitializeComponent();
        }


        private bool FRTProDataCleared;
        /// <summary>
        /// Keeps each column's caption as it was first seen, placeholders included, keyed by
        /// FieldName. SetYearToCaptions overwrites the captions, so a later call with another year
        /// would find no placeholders left without this cache.
        /// </summary>
        Dictionary<string, string> colCaptions = new Dictionary<string, string>();
        Dictionary<string, string> colToolTips = new Dictionary<string, string>();
        /// <summary>
        /// The longer placeholders must be replaced before plain YYYY, or "YYYY_4" would become
        /// "1402_4". With iy = 1402, "YYYY_4" becomes 1398 and "YYYY" becomes 1402. Any exception
        /// is swallowed, so headers may stay unchanged.
        /// </summary>
        void SetYearToCaptions(int iy)
        {
            try
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.grv.Columns)
                {
                    string caption;


                    if (!colCaptions.TryGetValue(col.FieldName, out caption))
                    {
                        caption = col.Caption;
                        colCaptions.Add(col.FieldName, caption);
                    }
                    col.Caption = caption
                                  .Replace("YYYY_4", (iy - 4).ToString())
                                  .Replace("YYYY_3", (iy - 3).ToString())
                                  .Replace("YYYY_2", (iy - 2).ToString())
                                  .Replace("YYYY_1", (iy - 1).ToString())
                                  .Replace("YYYY", iy.ToString());

                    string tooltip;

                    if (!colToolTips.TryGetValue(col.FieldName, out tooltip))
                    {
                        tooltip = col.ToolTip;
                        colToolTips.Add(col.FieldName, tooltip);
                    }
                    col.ToolTip = tooltip
                        .Replace("YYYY_4", (iy - 4).ToString())
                        .Replace("YYYY_3", (iy - 3).ToString())
                        .Replace("YYYY_2", (iy - 2).ToString())
                        .Replace("YYYY_1", (iy - 1).ToString())
                        .Replace("YYYY", iy.ToString())
                        ;
                }
            }
            catch
            {
            }
        }

        void LoadData()
        {
            int y;
            {
                // Combo items are added as ints, so a picked item unboxes here; if the user typed
                // instead, SelectedItem is null and the text is parsed below.
                var have = cmbYears.SelectedItem as int?;

                y = have == null ? -1 : have.Value;

                // && binds tighter than ||. A failed parse leaves y at 0, which is also below
                // 1388. A year above the client's current year is rejected too, so a typed 1500
                // shows the message and returns focus to the combo.
                if ((y == -1) && !int.TryParse(cmbYears.Text, out y) ||
                    (y < 1388) || (y > RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char))
                {
                    this.CallSendMessage("لطفا سال مالي معتبر انتخاب بفرماييد.");
                    cmbYears.SelectAll();
                    cmbYears.Select();
                    cmbYears.Focus();
                    return;
                }
            }

            SetYearToCaptions(y);

            // Only when LogedUserT3IsSetad is true can the selector's value be used, falling back
            // to the user's own code if nothing is selected; otherwise the user's own code is
            // always sent.
            string t3Code =
                RATES.BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad
                    ? (t3Selector.SelectedItem == null
                           ? RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code
                           : t3Selector.SelectedItem.Code)
                    : RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Code;
            // The index runs 0 to 3 in the order the Load handler adds the levels; -1 (nothing
            // selected) becomes 3, the last item.
            int level = cmbCodeLevel.SelectedIndex;
            if (level < 0) level = 3;


            try
            {
                this.StartWaitForm();
                // The third argument is the code left-padded with zeros and cut to three
                // characters: "7" gives "007" and "12345" gives "123".
                _ListData =
                    ACC_RPT_CompairRemainOnYears.LoadReport(
                        RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser,
                        t3Code,
                        t3Code.PadLeft(3, '0').Substring(0, 3),
                        level,
                        y
                        );

                this.grdDocMain.DataSource = _ListData;
                this.grdDocMain.RefreshDataSource();
                this.grv.RefreshData();
                this.grv.BestFitColumns();
                this.StopWaitForm();
            }
            catch
            {
                // Closes the wait form before rethrowing, so a failed load does not leave it open.
                this.StopWaitForm();
                throw;
            }
        }

        void UC_ACC_RPT_CompairRemainOnYears_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;

            try
            {
                cmbYears.Properties.Items.Clear();
                // Years are listed newest first. Both SelectedItem and Text are set, so either
                // path in LoadData finds the current year.
                for (int i = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char; i >= 1388; i--)
                    cmbYears.Properties.Items.Add(i);
                cmbYears.SelectedItem = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char;
                cmbYears.Text = RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char.ToString();
            }
            catch { }
            try
            {
                cmbCodeLevel.Properties.Items.Clear();
                cmbCodeLevel.Properties.Items.Add("گروه");
                cmbCodeLevel.Properties.Items.Add("کل");
                cmbCodeLevel.Properties.Items.Add("معين");
                cmbCodeLevel.Properties.Items.Add("جزء معين");
                // Matches the default level that LoadData uses when nothing is selected.
                cmbCodeLevel.SelectedIndex = 3;
            }
            catch { }

            try
            {
                t3Selector.SelectedId = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id;
            }
            catch { }
            // The selector stays enabled only for LogedUserT3IsSetad users who also pass
            // CheckHasAccessOnPma(803); any exception during that check disables it.
            t3Selector.Enabled = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3IsSetad;
            try
            {
                if (t3Selector.Enabled && !RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().CheckHasAccessOnPma(803))

                    t3Selector.Enabled = false;
            }
            catch { t3Selector.Enabled = false; }

            try
            {
                // Fills the headers with real years before the first report is run.
                SetYearToCaptions(RATES.BL.Helper.BELDEVAN.Client.CurrenClientYear4Char);
            }
            catch { }

            FRTPRO_LOAD();
        }

        #region FRTPro


        private void btnSaveFormSettings_Click(object sender, EventArgs e)
        {
            this.DoOnButtonControlClick(this.btnSaveFormSettings, SaveFormSettings);
            // CallObjectSaved runs after the save call is passed to DoOnButtonControlClick.
            CallObjectSaved();
        }
        private void btnDeleteFormSettings_Click(object sender, EventArgs e)
        {
            this.DoOnButtonControlClick(this.btnDeleteFormSettings, DeleteFormSettings);
        }

        void SaveFormSettings()
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, this.grv, this.FormPropertiesFileFullName_Grv());
        }

        void DeleteFormSettings()
        {
            try
            {
                // Removes this grid's layout file, then the files FRTPro keeps under the control's
                // name. The flag is set and the user is asked to reopen the window.
                if (System.IO.File.Exists(this.FormPropertiesFileFullName_Grv())) System.IO.File.Delete(this.FormPropertiesFileFullName_Grv());

                TELVEVIO.UI.Utils.FRTPro.CleareFiles(this.Name);
                FRTProDataCleared = true;
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
        }

        string FormPropertiesFileFullName_Grv()
        {
            // With the current version this gives FRTPro.Path +
            // "UC_ACC_RPT_CompairRemainOnYears_grv_4035.ini".
            return TELVEVIO.UI.Utils.FRTPro.Path + this.Name + "_" + this.grv.Name + "_" + FRTPROFilesVer() + ".ini";
        }
        /// <summary>
        /// Changing this string changes the file name, so layouts saved under the old name are no
        /// longer loaded.
        /// </summary>
        string FRTPROFilesVer() { return "4035"; }

        void FRTPRO_LOAD()
        {
            try
            {
                // Layout errors are ignored, so a missing or unreadable file leaves the designer
                // layout in place.
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, this.grv, this.FormPropertiesFileFullName_Grv());
            }
            catch { }
        }
        #endregion

        private void chkAutoWithGrv_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, columns are squeezed to fit the grid's width; unchecked, they keep
            // their own widths and may scroll.
            this.grv.OptionsView.ColumnAutoWidth = this.chkAutoWithGrv.Checked;
            this.grv.BestFitColumns();
        }

        private void btnReportInfo_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnReportInfo, LoadData);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCreateExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid view's rows as ACC_RPT_CompairRemainOnYears items through the base
            // control's ExcelOuput helper.
            ExcelOuput<ACC_RPT_CompairRemainOnYears>(grv, this.btnCreateExcel, true);
        }
    }
}
