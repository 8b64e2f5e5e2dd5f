/*
 * Lets the user pick a person and a date range, then either shows that person's entry and exit
 * records in the grid or writes them to an Excel file in a chosen folder. Both buttons read the
 * two date edits, check the selection, the date text and the date order, and then call
 * Loadpersonel with the person's Id and T3Id. The loaded list is kept in the shared reports field,
 * and createExcel reads it, so a load must come before the export. The folder picked in the dialog
 * reaches the export through SelectedPath.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace RATES.UI.ORG.Controls.RPT
{
    public partial class UC_ORG_PersonelIOReport : TELVEVIO.UI.Controls.BaseControl
    {
        #region declration
        /// <summary>
        /// UserId and t3 get the selected person's Id and T3Id just before each load and are passed
        /// to Loadpersonel.
        /// </summary>
        public int UserId;
        public int t3;
        public DateTime FDate, TDate;
        #endregion
        #region constractor
        public UC_ORG_PersonelIOReport()
        {
            InitializeComponent();
        }
        #endregion

        #region event
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private string _selectedPath;

        public string SelectedPath
        {
            get
            {
                return _selectedPath;
            }

            set
            {
                // The setter acts only when BELDEVAN.RUNTIME is true and the value differs, so
                // setting the same path again changes nothing; null empties the browse edit's
                // text.
                if (RATES.BL.Helper.BELDEVAN.RUNTIME && _selectedPath != value)
                {
                    _selectedPath = value;
                    browseButton.EditValue = _selectedPath;

                    if (value != null)
                    {
                        browseButton.ForeColor = Color.MidnightBlue;
                        browseButton.Text = _selectedPath;
                    }
                    else
                    {
                        browseButton.Text = "";
                        browseButton.ShowToolTips = false;
                        browseButton.Text = "";
                    }
                }
            }
        }

        private void browseButton_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog opens only while pnlBase is enabled; cancelling it leaves SelectedPath as
            // it was.
            if (pnlBase.Enabled)
            {
                String folderPath = "";
                System.Windows.Forms.FolderBrowserDialog folderDialog = new System.Windows.Forms.FolderBrowserDialog();
                folderDialog.ShowNewFolderButton = true;
                //get path from dialog
                DialogResult result = folderDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    folderPath = folderDialog.SelectedPath;
                    SelectedPath = folderPath;
                }
            }
        }
        #endregion
        #region Custom Method
        /// <summary>
        /// The last list returned by Loadpersonel, bound to the grid by btnReportInfo_Click and
        /// written to the sheet by createExcel.
        /// </summary>
        List<RATES.BL.ORG.PersonelIOReport> reports;

        private void btnCreateExcel_Click(object sender, EventArgs e)
        {
            try
            {
                FDate = fD.ValidatedDate;
                // Both dates get the same 23 hours, so the later FDate >= TDate check compares the
                // picked days: the same day in both edits is rejected, and a start one day before
                // the end passes.
                FDate = FDate.AddHours(23);
                TDate = toD.ValidatedDate;
                TDate = TDate.AddHours(23);
                // The checks run in order (person, date text, date order, folder), and the first
                // one that fails shows its message and returns before anything loads.
                if (pUser.SelectedItem == null)
                {
                    CallSendMessage("پرسنلی جهت اخذ گزارش انتخاب نشده است. ");
                    return;
                }
                if ((fD.Text == "") || (toD.Text == ""))
                {
                    CallSendMessage("تاريخ  را وارد نماييد. ");
                    return;
                }
                if (FDate >= TDate)
                {
                    CallSendMessage("تاريخ وارد شده صحيح نمي باشد. ");
                    return;
                }
                // Only the export needs a folder; SelectedPath stays null until one is chosen in
                // the dialog.
                if (SelectedPath == null)
                {
                    CallSendError("لطفاً مسير ذخيره‌سازي فايل را مشخص نماييد.");
                    return;
                }
                StartWaitForm();
                UserId = pUser.SelectedItem.Id;
                t3 = pUser.SelectedItem.T3Id;
                reports = RATES.BL.ORG.PersonelIOReport.Loadpersonel(UserId, t3, FDate, TDate);
                createExcel();
                StopWaitForm();
                CallSendMessage("ذخيره فايل با موفقيت انجام شد.");
            }
            catch
            {
                // Stopping the wait form here keeps it from staying open when the load or the file
                // write throws.
                StopWaitForm();
                CallSendError("مشکلي در ذخيره سازي فايل وجود دارد.");
            }
        }
        private void btnReportInfo_Click(object sender, EventArgs e)
        {
            FDate = fD.ValidatedDate;
            FDate = FDate.AddHours(23);
            TDate = toD.ValidatedDate;
            TDate = TDate.AddHours(23);

            if (pUser.SelectedItem == null)
            {
                CallSendMessage("پرسنلی جهت اخذ گزارش انتخاب نشده است. ");
                return;
            }
            if ((fD.Text == "") || (toD.Text == ""))
            {
                CallSendMessage("تاريخ  را وارد نماييد. ");
                return;
            }
            if (FDate >= TDate)
            {
                CallSendMessage("تاريخ وارد شده صحيح نمي باشد. ");
                return;
            }
            try
            {
                UserId = pUser.SelectedItem.Id;
                t3 = pUser.SelectedItem.T3Id;
                StartWaitForm();

                reports = RATES.BL.ORG.PersonelIOReport.Loadpersonel(UserId, t3, FDate, TDate);

                // The grid's columns bind by the field names Name, MachinName, ONDATE and OFFDATA;
                // AutoPopulateColumns is off, so other properties of the records are not shown.
                grdUser.DataSource = reports;
                gridView1.RefreshData();
                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex.Message);
            }
        }
        private void createExcel()
        {
            try
            {
                string Date = TELVEVIO.DATA.Types.HSDate.Now.ToString("YYYYMMDD").Substring(2, 6);
                string fileName = "personelIO report.XLSX";
                // The file name is fixed, so each export replaces the last one in that folder; the
                // old file is deleted first so the package starts a new workbook.
                string newFile = Path.Combine(SelectedPath, fileName);

                if (File.Exists(newFile))
                {
                    File.Delete(newFile);
                }
                // create excel file
                using (OfficeOpenXml.ExcelPackage excel = new OfficeOpenXml.ExcelPackage(new FileInfo(newFile)))
                {
                    var newSheet = excel.Workbook.Worksheets.Add("Protocol_ID");

                    newSheet.Cells["A1"].Value = "واحد سازمانی";
                    newSheet.Cells["B1"].Value = "نام سیستم";
                    newSheet.Cells["C1"].Value = " ورود ";
                    newSheet.Cells["D1"].Value = "خروج";

                    // The headers fill row 1, and LoadFromCollection writes each record's
                    // properties from A2 without its own header row, so columns A to D line up
                    // only if the record's property order matches them. With an empty list only
                    // the headers are written, which still gives Dimension a range.
                    if (reports.Count != 0)
                    {
                        newSheet.Cells["A2"].LoadFromCollection(reports);
                    }

                    newSheet.Cells[newSheet.Dimension.Address].AutoFitColumns();
                    excel.Save();
                }
            }
            #region catch
            catch
            {
                // Rethrowing lets the catch in btnCreateExcel_Click stop the wait form and report
                // the failure.
                throw;
            }
            #endregion
        }
        /// <summary>
        /// Keeps FDate in step with the typed text; each button reads the edits again before using
        /// it.
        /// </summary>
        private void fD_TextChanged(object sender, EventArgs e)
        {
            FDate = fD.ValidatedDate;
        }
        private void toD_TextChanged_1(object sender, EventArgs e)
        {
            TDate = toD.ValidatedDate;
        }
        #endregion
    }
}
