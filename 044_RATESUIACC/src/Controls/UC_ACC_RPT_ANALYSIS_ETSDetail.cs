/*
 * A report screen where the user picks a fiscal year, a date range inside it and optional filter
 * selectors, then presses one of four report buttons. Each report button parses the two-digit year
 * from cmbYears, checks the dates with validateDateFromUI, builds the filter object through
 * save(), and passes both to ACCRPTSET.LoadRPTData, binding the returned rows to grdData. The four
 * buttons differ only in the two boolean flags they pass. The handlers share state through the
 * fields YearFromComboBox, FDate, TDate and selected, and selected must be built by save() before
 * LoadRPTData reads it. The loaded grid can be exported to Excel and opened afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Acc;
using RATES.BL.Acc.RPT;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using TELVEVIO.IO.Helper;
using System.Windows;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// سایر هزینه های اداری و تشکیلاتی
    /// </summary>
    public partial class UC_ACC_RPT_ANALYSIS_ETSDetail : BaseControl
    {
        string t2manba;
        /// <summary>
        /// Two-digit year taken from the combo text. It is rewritten by every report button and by
        /// the year-change handler, then used in LoadRPTData and in ShowMess.
        /// </summary>
        byte  YearFromComboBox = 88;
        /// <summary>
        /// Initial date range. Each successful validation replaces it before any load uses it.
        /// </summary>
        DateTime FDate = DateTime.Parse("2000/01/01");
        DateTime TDate = DateTime.Parse("2020 / 01 / 01");
        /// <summary>
        /// Rows from the last successful load, kept as the grid's data source.
        /// </summary>
        List<ACCRPTSET> _Data;
        /// <summary>
        /// Filter built by save(). It stays null until save() first runs, so every LoadRPTData call
        /// has to come after a save() call.
        /// </summary>
        T2 selected;
        /// <summary>
        /// سایر هزینه های اداری و تشکیلاتی
        /// </summary>
        public UC_ACC_RPT_ANALYSIS_ETSDetail()
        {
            InitializeComponent();
            // Reading Handle creates the control's window handle if it does not exist yet, and its
            // value is appended to the caption text.
            LableText = "گزارش ساير هزينه هاي اداري و تشکيلاتي" + Handle;
            // The two group buttons start disabled in the designer and are enabled here only for
            // users whose T3 has ISSetad true.
            if (BELDEVAN.Client.LogedUserT3.ISSetad == true)
            {
                btnGroupAsnadFi.Enabled = true;
                btnGroupAsnadPre.Enabled = true;
            }
            // The year list is filled only when RUNTIME is true. For a current year of 1393, this
            // adds the text "1393" and then the ints 1392 down to 1388.
            if (BELDEVAN.RUNTIME == true)
            {
                cmbYears.Items.Add(BELDEVAN.Client.CurrenClientYear4Char.ToString());
                if (int.Parse(BELDEVAN.Client.CurrenClientYear.ToString()) > 88)
                {
                    for (int i = BELDEVAN.Client.CurrenClientYear4Char; i > 1388; i--)
                    {
                        cmbYears.Items.Add(i - 1);
                    }
                }
                else
                {
                    cmbYears.Items.Add(1388);
                }
                // Setting Text to an existing item's text selects that item, which runs
                // cmbYears_SelectedIndexChanged and fills both date boxes.
                cmbYears.Text = BELDEVAN.Client.CurrenClientYear4Char.ToString();
            }
        }

        /// <summary>
        /// Loads the report with flags (false, true). Unlike the other three buttons, this one
        /// calls save() before validating, so selected is refreshed even when validation fails.
        /// </summary>
        private void btnAsliFi_Click(object sender, EventArgs e)
        {
            save();
           
            // Keeps the last two digits of the selected year, for example "1393" becomes "93" and
            // then byte 93. This needs a selected item of at least three characters.
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            if (validateDateFromUI(ab_DateFrom, ab_ToDate) == false)
            {
                ShowMess();
                grdData.DataSource = null; return;
            }
            else
            {
                FDate = ab_DateFrom.ValidatedDate;
                TDate = ab_ToDate.ValidatedDate;
                // Moves the end from midnight to 23:00 of the chosen day, so records from most of
                // that last day fall inside the range.
                TDate = TDate.AddHours(23);
            }
            int year = BELDEVAN.Client.CurrenClientYear;
            // Grid updates are suspended for the whole load. Because exceptions are caught below,
            // EndDataUpdate is still reached when loading fails.
            grvData.BeginDataUpdate();

            StartWaitForm();
                       
            try
            {
                // The grid is cleared first, so a failed load leaves it empty rather than showing
                // the previous report.
                grdData.DataSource = null;
                // Each field of selected that no selector filled keeps the default from the T2
                // constructor, except T2DCode (empty string) and T2FCode (space).
                _Data = ACCRPTSET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                          , YearFromComboBox, false, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);
                grdData.DataSource = _Data;
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        /// <summary>
        /// Same sequence as btnAsliFi_Click, with flags (false, false) and save() called after
        /// validation.
        /// </summary>
        private void btnAsliPre_Click(object sender, EventArgs e)
        {
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            if (validateDateFromUI(ab_DateFrom, ab_ToDate) == false)
            {
                ShowMess();
                grdData.DataSource = null; return;
            }
            else
            {
                FDate = ab_DateFrom.ValidatedDate;
                TDate = ab_ToDate.ValidatedDate;
                TDate = TDate.AddHours(23);
            }
            int year = BELDEVAN.Client.CurrenClientYear;
            save();

            grvData.BeginDataUpdate();

            StartWaitForm();
            try
            {
                grdData.DataSource = null; 
                _Data = ACCRPTSET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                           , YearFromComboBox, false, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);
                grdData.DataSource = _Data;
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same sequence with flags (true, true). The button is enabled only for ISSetad users.
        /// </summary>
        private void btnGroupAsnadFi_Click(object sender, EventArgs e)
        {
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            if (validateDateFromUI(ab_DateFrom, ab_ToDate) == false)
            {
                ShowMess();
                grdData.DataSource = null; return;
            }
            else
            {
                FDate = ab_DateFrom.ValidatedDate;
                TDate = ab_ToDate.ValidatedDate;
                TDate = TDate.AddHours(23);
            }
            int year = BELDEVAN.Client.CurrenClientYear;
            save();

            grvData.BeginDataUpdate();

            StartWaitForm();
            try
            {
                grdData.DataSource = null; 
                _Data = ACCRPTSET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                           , YearFromComboBox, true, true, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);
                grdData.DataSource = _Data;
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        /// <summary>
        /// Same sequence with flags (true, false). The button is enabled only for ISSetad users.
        /// </summary>
        private void btnGroupAsnadPre_Click(object sender, EventArgs e)
        {
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            if (validateDateFromUI(ab_DateFrom, ab_ToDate) == false)
            {
                ShowMess();
                grdData.DataSource = null; return;
            }
            else
            {
                FDate = ab_DateFrom.ValidatedDate;
                TDate = ab_ToDate.ValidatedDate;
                TDate = TDate.AddHours(23);
            }
            int year = BELDEVAN.Client.CurrenClientYear;
            save();

            grvData.BeginDataUpdate();

            StartWaitForm();
            try
            {
                grdData.DataSource = null; 
                _Data = ACCRPTSET.LoadRPTData(BELDEVAN.Client.LogedUserT3IsSetad, BELDEVAN.Client.LogedUserT3.Id
                           , YearFromComboBox, true, false, selected.T2MId, selected.T2DCode, selected.T2RId, selected.T2BId, selected.T2RHId, selected.T2FCode, selected.T2AZId, FDate, TDate);
                grdData.DataSource = _Data;
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            StopWaitForm();
            grvData.EndDataUpdate();
        }

        /// <summary>
        /// Resets the range to the whole selected year. For "1392", the start becomes "1392/01/01"
        /// and the end becomes GetLastOfYear(92), or today when 1392 is the current year.
        /// </summary>
        private void cmbYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            YearFromComboBox = byte.Parse(cmbYears.GetItemText(cmbYears.SelectedItem).Substring(2));
            int year = int.Parse(cmbYears.GetItemText(cmbYears.SelectedItem));
            ab_DateFrom.Text = year.ToString()+ "/01/01";
            // The comparison is made on text, so the item text must match HSDate.Now.Year exactly
            // for today's date to be used.
            ab_ToDate.Text = cmbYears.GetItemText(cmbYears.SelectedItem) != HSDate.Now.Year.ToString() ? BELDEVAN.GetLastOfYear(YearFromComboBox).ToString() : HSDate.Now.ToString();
            FDate = ab_DateFrom.ValidatedDate;
            TDate = ab_ToDate.ValidatedDate;
            TDate = TDate.AddHours(23);
        }

        /// <summary>
        /// Uses the T3 picked in t3Selector when there is one, otherwise the logged-in user's T3.
        /// </summary>
        private int GetFormT3Id()
        {
            if (t3Selector.SelectedItem != null)
                return t3Selector.SelectedItem.Id;
            return BELDEVAN.Client.LogedUserT3Id;
        }

        /// <summary>
        /// Only after the user answers Yes does it start the saved file through the shell "Open"
        /// verb, which opens it with the program associated with its extension.
        /// </summary>
        private void OpenFile(string fileName)
        {
            DialogResult dr = XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                Process process = new Process();
                process.StartInfo.FileName = fileName;
                process.StartInfo.Verb = "Open";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                process.Start();
            }
        }

        /// <summary>
        /// Builds a fresh filter object on each call. A selector whose SelectedId is -1 leaves its
        /// field at the constructor default.
        /// </summary>
        private void save()
        {
            var t2Data = pnlEdit.Tag as T2;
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

            // Reset to empty first, so a period chosen on an earlier run does not carry over when
            // t2BD has no selection now.
            selected.T2DCode = "";
            if (t2BD.SelectedId != -1)
                selected.T2DCode = t2BD.SelectedCode;

            // Only the first character of the selected code is kept, and a space stands for "no
            // selection". This needs a non-empty SelectedCode whenever t2BF has a selection.
            selected.T2FCode = t2BF.SelectedId == -1 ? ' ' : t2BF.SelectedCode[0];
        }

        /// <summary>نمايش پيغام</summary>
        public void ShowMess()
        {
            // The message shows the two-digit year, for example 93, not the four-digit year.
            System.Windows.Forms.MessageBox.Show("تاریخ با سال مالی " + YearFromComboBox.ToString() + "هم خوانی ندارد به بخش از تاریخ تا تاریخ دقت نمایید ");
        }

        /// <summary>
        /// Suggests the product name after its last dot as the file name, for example "A.B.Report"
        /// becomes "Report". With no dot, i is 0 and the whole name is kept. Returns "" when the
        /// dialog is cancelled.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            string name = System.Windows.Forms.Application.ProductName;
            int i = name.LastIndexOf(".") + 1;
            if (i > 0)
                name = name.Substring(i, name.Length - i);
            fileDialog.Title = "ذخيره به عنوان  " + title;
            fileDialog.FileName = name;
            fileDialog.Filter = filter;

            if (fileDialog.ShowDialog() == DialogResult.OK)
                return fileDialog.FileName;
            else
                return "";
        }
        /// <summary>
        /// Exports the grid's current contents to the chosen path, with the file extension
        /// selecting the XLS or XLSX writer, and then offers to open the file.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string btn = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                if (btn != "")
                {
                    string strFilePath = btn;
                    string extension = new System.IO.FileInfo(strFilePath).Extension;

                    if (extension == ".xls")
                        grdData.ExportToXls(strFilePath);
                    else if (extension == ".xlsx")
                        grdData.ExportToXlsx(strFilePath);
                    OpenFile(btn);
                }

            }
            catch (Exception exc)
            {
                CallSendError(exc);
            }
        }

         /// <summary>
         /// Walks the combo items and selects the first item that is an ActiceYears whose Year_YYYY
         /// equals year. Returns false when no item matches.
         /// </summary>
         private bool trySetYearToCmbYear(int year)
        {
            ActiceYears item = null;
            foreach (var item_ in cmbYears.Items)
            {
                item = item_ as ActiceYears;
                if (item != null && item.Year_YYYY == year)
                {
                    cmbYears.SelectedItem = item;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Accepts the range only when both date texts start with the selected four-digit year and
        /// the start is not after the end. A failed check colors the year combo and both date boxes
        /// red; a passing check resets them to white.
        /// </summary>
        public bool validateDateFromUI(TextEdit_Date FRomDate, TextEdit_Date ToDate)
        {
            bool resultcompare;

            int selectedYear = int.Parse(cmbYears.GetItemText(cmbYears.SelectedItem));
            // Plain text comparison works as date order here because the edit mask fixes the
            // yyyy/MM/dd layout with two-digit months and days, for example "1392/02/05" sorts
            // before "1392/11/01".
            switch (string.Compare(FRomDate.Text, ToDate.Text))
            {
                case -1:
                    resultcompare = true;
                    break;
                case 0:
                    resultcompare = true;
                    break;
                // A result of 1 means the start text sorts after the end text, so the range is
                // reversed.
                case 1:
                    resultcompare = false;
                    break;
                default:
                    resultcompare = true;
                    break;
            }

            if (!FRomDate.Text.StartsWith(selectedYear.ToString(), StringComparison.Ordinal) || !ToDate.Text.StartsWith(selectedYear.ToString(), StringComparison.Ordinal)
                || resultcompare == false)
            {
                cmbYears.BackColor = System.Drawing.Color.Red;
                FRomDate.BackColor = System.Drawing.Color.Red;
                ToDate.BackColor = System.Drawing.Color.Red;
                return false;
            }
            else
            {
                cmbYears.BackColor = System.Drawing.Color.White;
                FRomDate.BackColor = System.Drawing.Color.White;
                ToDate.BackColor = System.Drawing.Color.White;
                return true;
            }
        }
         
    }
}
