/*
 * Builds a month-end accrual report for the year and month chosen in the combo boxes and can also
 * write a per-account balance workbook with EPPlus. GetReport narrows the level-2 codes by their
 * three-digit prefix, which depends on cmbDebit. For every entry in sheetCodes it fetches detail
 * rows per code, sums their Remain and adds the sheet to report, which the grid is refreshed from.
 * CreateExcelAccrual loads every code that has a formula, groups them by ParentId in column B and
 * writes one balance row per code. Both loops call Application.DoEvents or poll canContinue, so
 * closing the parent can stop them partway through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using TELVEVIO.UI.Controls;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.UI;

using TELVEVIO.DATA.Types;

using RATES.BL.Helper;
using RATES.BL;
using RATES.BL.Enums;
using RATES.BL.Acc;
using RATES.BL.Acc.RPT;
using RATES.UI.Helper;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using RATES.UI.RPT.CRDT;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_AccrualT1Report : BaseControl
    {
        #region Methode

        //------------------------------
        string ConvertAccrualTGrpCodeToName(int accrualTGrpCode)
        {
            // Maps the two-digit group prefix of a sheet code to a fixed display label. Only 31 to
            // 35 are known, and any other value gives an empty string, so an unknown group shows a
            // blank group name instead of failing.
            switch (accrualTGrpCode)
            {
                case 31:
                    return "بخش خصوصی";

                case 32:
                    return "بخش دولتی";

                case 33:
                    return "بخش عمومی غیر دولتی";

                case 34:
                    return "بخش تعاونی";

                case 35:
                    return "بخش خارجی";
                default:
                    return "";
                     
            }
        }
        
        #endregion

        /// <summary>
        /// Runs the report with finalDoc set to true, which GetReport passes to the detail queries.
        /// </summary>
        private void GetReportFinal()
        {
            GetReport(true);
        }
        
        /// <summary>
        /// Runs the report with finalDoc set to false.
        /// </summary>
        private void GetReportPre()
        {
            GetReport(false);
        }
        
        /// <summary>
        /// finalDoc is only passed through to ACCRPTAccrualT1Details. The wait form and status
        /// label are closed on every exit path: normal completion, cancellation and exceptions.
        /// btnCreateExcel is enabled only when the run completes normally.
        /// </summary>
        private void GetReport(bool finalDoc)
        {
            this.StartWaitForm();
            lblStatus.Text = "Start.";
            lblStatus.Visible = true;
            try
            {
                // The previous results are cleared first, so a second run never appends to the
                // rows of the first.
                report.Clear();
                codeList.Clear();


                // coding is emptied here, so the Count check below always reloads it from
                // CodeDetails.LoadCoding. The same applies to codeList.
                coding.Clear();
                grdAccrualT1.RefreshDataSource();
                Month = (cmbMonths.SelectedIndex + 1);
                // Year keeps only the last two characters of the selected year text. For example,
                // "1402" becomes 2, while selectedYear keeps the full value 1402.
                Year = Convert.ToByte((cmbYears.SelectedItem).ToString().Substring(2));
                int selectedYear = Convert.ToInt32((cmbYears.SelectedItem)); 
                int mid = CodeDetails.SetMid(Year);

                if (coding.Count == 0)
                {
                    coding = CodeDetails.LoadCoding(mid, true);
                }
                
                lblStatus.Text = "ST00";

                if (codeList.Count == 0)
                {
                    lblStatus.Text = "ST01: " + coding.Count.ToString();

                    // Walks coding from the end, so codeList holds the matching codes in reverse
                    // order of coding. Only level-2 codes with a non-null Formula are kept.
                    for (int i = (coding.Count - 1); i >= 0; i--)
                    {
                        lblStatus.Text = "ST01: " + i.ToString() + "/" + coding.Count.ToString();
                        // DoEvents lets the status text repaint and lets a parent close run
                        // mid-loop, which is how canContinue can become false later in this
                        // method.
                        Application.DoEvents();
                        if (coding[i].CodeLevel == 2)
                        {
                            if (coding[i].Formula != null)
                            {
                                // The first three characters of the code pick its family. A code
                                // shorter than three characters makes Substring throw, and the
                                // catch below closes the wait form and rethrows.
                                string codeType = coding[i].Code.ToString().Substring(0, 3);
                                // Debit choices 0 and 3 keep the 210 to 270 prefixes, and choices
                                // 1 and 2 keep 115, 120 and 180. Any other index adds no codes,
                                // which leaves each sheet with no detail rows.
                                if (cmbDebit.SelectedIndex == 0 || cmbDebit.SelectedIndex == 3)
                                {
                                    if (codeType == "210" || codeType == "220" ||
                                        codeType == "230" || codeType == "240" ||
                                        codeType == "250" || codeType == "260" || codeType == "270")
                                    {
                                        codeList.Add(coding[i]);
                                    }
                                }
                                else if (cmbDebit.SelectedIndex == 1 || cmbDebit.SelectedIndex == 2)
                                    if (codeType == "115" || codeType == "120" || codeType == "180")
                                    {
                                        codeList.Add(coding[i]);
                                    }
                            }
                        }
                    }
                }

                // Two-digit years from 89 to 99 are placed in the 1300s and all others in the
                // 1400s. For example, 95 gives 1395/<_Month>/01 and 2 gives 1402/<_Month>/01.
                HSDate valueDate = (HSDate)((Year > 88 && Year <= 99 ? 1300 + Year : 1400 + Year).ToString() + "/" + _Month + "/01");

                bool status;

                // status is true only for debit choices 1 and 2, the same split used for the
                // prefix filter above, and it is passed to the detail queries.
                if (cmbDebit.SelectedIndex == 0 || cmbDebit.SelectedIndex == 3)
                {
                    status = false;
                }
                else
                {
                    status = true;
                }
                DateTime endDate;
                // For month 12 the end comes from BELDEVAN.GetLastOfYear. Otherwise it is one
                // minute before the day after the month's last day, so when Miladi is at midnight
                // the whole last day is inside the range.
                if (month == 12)
                {
                    endDate = (DateTime)BELDEVAN.GetLastOfYear(Year);
                }
                else
                {
                    endDate = valueDate.LastDayOfMonth.Miladi.AddDays(1).AddMinutes(-1);
                }

                // The range always starts at the first day of the selected year, so each detail
                // query covers the year up to endDate and not just the chosen month.
                DateTime fisrtDate=new HSDate(selectedYear,1,1,true).Miladi;
                DateTime lastDate = endDate;


                int detailIndex;
                // sheetCodes and sheetNames are read by the same index, so they must be the same
                // length and in the same order.
                for (int i = 0; i < sheetCodes.Count; i++)
                {
                    detailIndex = 0;

                    lblStatus.Text = "ST03: " + i.ToString()  + "/" + sheetCodes.Count.ToString();
                    Application.DoEvents();
                    ACCRPTAccrualT1 sheet = new ACCRPTAccrualT1();
                    sheet.AccrualT1Code = sheetCodes[i];
                    sheet.AccrualT1Name = sheetNames[i];

                    // The group code is the first two digits of the sheet code. For example, 3105
                    // gives "31", which gives 31 and the label for 31 from
                    // ConvertAccrualTGrpCodeToName.
                    sheet.AccrualT1GrpCode = Convert.ToInt32(sheetCodes[i].ToString().Substring(0, 2));
                    sheet.AccrualT1GrpName = ConvertAccrualTGrpCodeToName(sheet.AccrualT1GrpCode);

                    // Each sheet is queried once per code in codeList, so the work grows as sheets
                    // times codes.
                    foreach (CodeDetails detail in codeList)
                    {
                       
                        detailIndex++;
                        lblStatus.Text = "ST04: " + i.ToString() + "/" + sheetCodes.Count.ToString() + " AT1: " + sheet.AccrualT1Code.ToString() + "  -  " + detailIndex.ToString() + "/" + codeList.Count.ToString() + "  C:" + detail.Code;
                        Application.DoEvents();
                         
                        // Once canContinue is false, the method leaves without adding the current
                        // sheet to report and without enabling the export button.
                        if (canContinue)
                        {
                            List<ACCRPTAccrualT1Details> details = new List<ACCRPTAccrualT1Details>();
                            // Users whose ISSetad flag is set get GetReport, and everyone else
                            // gets GetUnitReport. Both calls take the same arguments.
                            if (BELDEVAN.Client.LogedUserT3.ISSetad)
                            {
                                details = ACCRPTAccrualT1Details.GetReport(sheetCodes[i], detail, BELDEVAN.Client.LogedUserT3Id, Year, finalDoc, fisrtDate, lastDate, chkZeroRemain.Checked, Convert.ToBoolean(status));
                            }
                            else
                            {
                                details = ACCRPTAccrualT1Details.GetUnitReport(sheetCodes[i], detail, BELDEVAN.Client.LogedUserT3Id, Year, finalDoc, fisrtDate, lastDate, chkZeroRemain.Checked, Convert.ToBoolean(status));
                            }

                            if (details.Count != 0)
                            {
                                sheet.AccrualT1Report.AddRange(details);
                            }
                            else
                            {
                                if(!chkZeroRemain.Checked)
                                sheet.AccrualT1Report.AddRange(details);
                            }
                        }
                        else
                        {
                            lblStatus.Visible = false;
                            this.StopWaitForm();
                            return;
                        }
                    }

                    detailIndex = 0;
                    // Sums Remain over every detail row collected for this sheet into
                    // sheet.Remain, which decides below whether the sheet is shown.
                    foreach (ACCRPTAccrualT1Details detail in sheet.AccrualT1Report)
                    {
                        lblStatus.Text = "ST05: " + i.ToString() + "/" + sheetCodes.Count.ToString() + "  -  " + detailIndex.ToString() + "/" + sheet.AccrualT1Report.ToString();
                        if (canContinue)
                        {
                            sheet.Remain += detail.Remain;
                        }
                        else
                        {
                            lblStatus.Visible = false;
                            this.StopWaitForm();
                            return;
                        }
                    }

                    // With chkZeroRemain ticked, a sheet whose total Remain is exactly zero is
                    // left out. Unticked, every sheet is added.
                    if (!chkZeroRemain.Checked || sheet.Remain != 0)
                    {
                        report.Add(sheet);
                    }
                    // The grid is refreshed after each sheet, so rows appear as they are built
                    // instead of only at the end.
                    grdAccrualT1.RefreshDataSource();

                    lblStatus.Text = "ST03_2: " + i.ToString() + "/" + sheetCodes.Count.ToString();
                }
                lblStatus.Visible = false;
                this.StopWaitForm();
            }
            catch
            {
                lblStatus.Visible = false;
                this.StopWaitForm();
                throw;
            }
            btnCreateExcel.Enabled = true;
        }

        

        /// <summary>
        /// Ignored while pnlBase is disabled. SelectedPath changes only when the dialog returns OK,
        /// so a cancel keeps the previous folder.
        /// </summary>
        private void browseButton_ButtonPressed(System.Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!this.pnlBase.Enabled)
            {
                return;
            }
            string strPath = "";

            FolderBrowserDialog objFolBrowser = new FolderBrowserDialog();

            objFolBrowser.ShowNewFolderButton = true;
            if (objFolBrowser.ShowDialog() == DialogResult.OK)
            {
                strPath = objFolBrowser.SelectedPath;
                SelectedPath = strPath;
            }

        }

        
        /// <summary>
        /// tableLayoutPanel5 is disabled while the preliminary report runs through
        /// DoOnButtonControlClick and is enabled again afterwards.
        /// </summary>
        private void btnReportPre_Click(object sender, EventArgs e)
        {
            tableLayoutPanel5.Enabled = false;
            DoOnButtonControlClick(tableLayoutPanel2, GetReportPre);
            tableLayoutPanel5.Enabled = true;
        }

        /// <summary>
        /// Same as the preliminary button, but runs GetReportFinal.
        /// </summary>
        private void btnReportFi_Click(object sender, EventArgs e)
        {
            tableLayoutPanel5.Enabled = false;
            DoOnButtonControlClick(tableLayoutPanel2, GetReportFinal);
            tableLayoutPanel5.Enabled = true;
        }

        /// <summary>
        /// Debit choices 0 and 1 use CreateExcel and 2 and 3 use CreateNewExcel. This grouping
        /// differs from the 0 and 3 versus 1 and 2 split in GetReport, and any other index writes
        /// nothing.
        /// </summary>
        private void btnCreateExcel_Click(object sender, EventArgs e)
        {
            if (cmbDebit.SelectedIndex == 0 || 
                cmbDebit.SelectedIndex == 1)
            {
                CreateExcel();
            }
            else if (cmbDebit.SelectedIndex == 2 ||
                cmbDebit.SelectedIndex == 3)
            {
                CreateNewExcel();
            }
        }

        /// <summary>
        /// Exports with the name part "_", which also makes the final flag false in the balance
        /// queries.
        /// </summary>
        private void btn_pre_Click(object sender, EventArgs e)
        {
            CreateExcelAccrual("_");
        }

        /// <summary>
        /// Name is used in the file name, and only the exact value "_Final_" sets the final flag
        /// passed to AccrualBalance. The "StateNNN" markers collected in sb are shown only when a
        /// failure message contains "out of range", as a trail of how far the export got.
        /// </summary>
        public void CreateExcelAccrual(string Name)
        {
            StringBuilder sb = new StringBuilder();
            
            sb.Append(Environment.NewLine);
            sb.Append("State001");

            Month = (cmbMonths.SelectedIndex + 1);
            Year = Convert.ToByte((cmbYears.SelectedItem).ToString().Substring(2));
            int mid = CodeDetails.SetMid(Year);
            

            sb.Append(Environment.NewLine);
            sb.Append("State002");

            // Uses the same two-digit year rule as GetReport. The query range is then the first to
            // the last day of the chosen month only, not a year-to-date range.
            HSDate valueDate = (HSDate)((Year > 88 && Year <= 99 ? 1300 + Year : 1400 + Year).ToString() + "/" + _Month + "/01");


            sb.Append(Environment.NewLine);
            sb.Append("State003");

            HSDate firstOfMounth = valueDate.FirstDayOfMonth;
            HSDate lastOfMounth = valueDate.LastDayOfMonth;


            // Unlike GetReport, this takes every code with a non-null Formula at any level and
            // applies no debit filter. Rows are written in the order LoadCoding returns them.
            List<CodeDetails> codingList = CodeDetails.LoadCoding(mid, true);

            sb.Append(Environment.NewLine);
            sb.Append("State004");

            List<CodeDetails> subCodingList = new List<CodeDetails>();

            if (codingList.Count > 0)
            {
                sb.Append(Environment.NewLine);
                sb.Append("State005");

                foreach (CodeDetails obj in codingList)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append("State006: " + (obj == null ? "null" : obj.Code.ToString()));

                    if (obj.Formula != null)
                    {
                        subCodingList.Add(obj);
                    }
                }

                sb.Append(Environment.NewLine);
                sb.Append("State007");


                // Without a folder chosen through the browse button, the export stops here with an
                // error message before any file work.
                if (SelectedPath == null)
                {
                    CallSendError("لطفاً مسير ذخيره سازي را تکمیل نماييد.");
                    return;
                }
              
                string S_Name = "";
                // The file name is "RATES" + Name + Year + ".xlsx". For example, "_Final_" and
                // Year 2 give "RATES_Final_2.xlsx", since a byte 2 prints as "2".
                S_Name = "RATES" + Name + Year.ToString() + ".xlsx"; ;

                sb.Append(Environment.NewLine);
                sb.Append("State008");

                string path = Path.Combine(SelectedPath, S_Name);

                // An existing file of the same name is deleted first. If the delete fails, for
                // example because the file is open, the user gets the error text and nothing is
                // written.
                try
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                catch (Exception er)
                {
                    CallSendError("لطفاً فايل مورد نظر را ببنديد" + Environment.NewLine + er.ToString());
                    return;
                }

                FileInfo newFile = new FileInfo(path);
                try
                {
                    sb.Append(Environment.NewLine);
                    sb.Append("State009");

                    StartWaitForm();
              
                    // EPPlus writes the file only on package.Save. Returning early inside this
                    // block therefore disposes the package without creating the file.
                    using (ExcelPackage package = new ExcelPackage(newFile))
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("State010");

                        ExcelWorksheet ws = package.Workbook.Worksheets.Add("Sheet1");

                        // Wrap text, font and size are applied only down to row 59. Data rows
                        // beyond that still get written but keep the default style.
                        ws.Cells["B3:B59"].Style.WrapText = true;
                        ws.Cells["D3:D59"].Style.WrapText = true;

                        ws.Cells["A1:A59"].Style.Font.Name = "B Zar";
                        ws.Cells["A1:A59"].Style.Font.Size = 13;

                        ws.Cells["B1:B59"].Style.Font.Name = "B Zar";
                        ws.Cells["B1:B59"].Style.Font.Size = 13;

                        ws.Cells["C1:C59"].Style.Font.Name = "B Zar";
                        ws.Cells["C1:C59"].Style.Font.Size = 13;

                        ws.Cells["D1:D59"].Style.Font.Name = "B Zar";
                        ws.Cells["D1:D59"].Style.Font.Size = 13;

                        ws.Cells["E1:E59"].Style.Font.Name = "B Zar";
                        ws.Cells["E1:E59"].Style.Font.Size = 13;

                        ws.Cells["F1:F59"].Style.Font.Name = "B Zar";
                        ws.Cells["F1:F59"].Style.Font.Size = 13;

                        // The sheet is laid out right to left, so column A appears at the right
                        // edge.
                        ws.View.RightToLeft = true;

                        sb.Append(Environment.NewLine);
                        sb.Append("State011");

                        ws.Row(1).Height = 23;

                        // Rows 1 and 2 form the header. Columns A to D are merged vertically, and
                        // E1:F1 spans the two balance subheadings in E2 and F2.
                        ws.Cells["A1:A2"].Merge = true;
                        ws.Cells["A1:A2"].Value = "#";
                        ws.Cells["A1:A2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells["A1:A2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        ws.Cells["A1:A2"].AutoFitColumns();


                        ws.Cells["B1:B2"].Merge = true;
                        ws.Cells["B1:B2"].Value = "حساب کل";
                        ws.Cells["B1:B2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells["B1:B2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        ws.Cells["C1:C2"].Merge = true;
                        ws.Cells["C1:C2"].Value = "کد حساب معين";
                        ws.Cells["C1:C2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells["C1:C2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        sb.Append(Environment.NewLine);
                        sb.Append("State012");

                        ws.Cells["D1:D2"].Merge = true;
                        ws.Cells["D1:D2"].Value = "حساب معين";
                        ws.Cells["D1:D2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells["D1:D2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        ws.Cells["E1:F1"].Merge = true;
                        ws.Cells["E1:F1"].Value = "مانده پايان دوره";
                        ws.Cells["E1:F2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells["E1:F2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        ws.Cells["E2"].Value = "بدهکار";
                        ws.Cells["E2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells["E2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        ws.Cells["F2"].Value = "بستانکار";
                        ws.Cells["F2"].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells["F2"].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        sb.Append(Environment.NewLine);
                        sb.Append("State013");

                        ws.Column(1).Width = 20;
                        ws.Column(2).Width = 20;
                        ws.Column(3).Width = 20;
                        ws.Column(4).Width = 40;
                        ws.Column(5).Width = 20;
                        ws.Column(6).Width = 20;

                        sb.Append(Environment.NewLine);
                        sb.Append("State014");

                        // i is the first row of the current ParentId run and j is its last row so
                        // far. Both start at 3 because data begins below the two header rows.
                        int i = 3;
                        int j = 3;

                        string c;

                        for (int AT3 = 0; AT3 < subCodingList.Count; AT3++)
                        {
                            sb.Append(Environment.NewLine);
                            sb.Append("State015: " + AT3.ToString());

                            // A run continues while the next code has the same ParentId. This
                            // groups correctly only if codes sharing a ParentId are next to each
                            // other in subCodingList. Otherwise one ParentId gets several separate
                            // merged blocks.
                            if (AT3 != (subCodingList.Count - 1) &&
                                subCodingList[AT3].ParentId == subCodingList[AT3 + 1].ParentId)
                            {
                                j++;
                            }
                            else
                            {
                                sb.Append(Environment.NewLine);
                                sb.Append("State015: " + AT3.ToString() + " - X1");

                                // At the end of a run, B from row i to row j is merged and
                                // labelled. For example, ParentIds [11, 11, 12] give B3:B4 for 11
                                // and B5:B5 for 12.
                                c = "B" + i.ToString() + ":B" + j.ToString();
                                ws.Cells[c].Merge = true;

                                // ParentIds 11, 12 and 21 to 26 get fixed labels, and any other
                                // ParentId gets an empty merged cell.
                                if (subCodingList[AT3].ParentId == 11)
                                {
                                    ws.Cells[c].Value = ("حساب‌ها و اسناد دريافتني حاصل ازعمليات مبادله‌اي  (١١٥)");
                                }
                                else if (subCodingList[AT3].ParentId == 12)
                                {
                                    ws.Cells[c].Value = ("حساب‌ها و اسناد دريافتني حاصل ازعمليات غیرمبادله‌اي  (١٢٠)");
                                }
                                else if (subCodingList[AT3].ParentId == 21)
                                {
                                    ws.Cells[c].Value = ("حساب‌ها و اسناد پرداختني حاصل از عملیات مبادله‌اي (٢١٠)");
                                }
                                else if (subCodingList[AT3].ParentId == 22)
                                {
                                    ws.Cells[c].Value = ("حساب‌ها و اسناد پرداختني حاصل از عملیات غیرمبادله‌اي  (٢٢٠)");
                                }
                                else if (subCodingList[AT3].ParentId == 23)
                                {
                                    ws.Cells[c].Value = ("پیش دريافت ها (٢٣٠)");
                                }
                                else if (subCodingList[AT3].ParentId == 24)
                                {
                                    ws.Cells[c].Value = ("ساير بدهي‌هاي جاري  (٢٤٠)");
                                }
                                else if (subCodingList[AT3].ParentId == 25)
                                {
                                    ws.Cells[c].Value = ("حساب ها و اسناد پرداختني بلند مدت (٢٥٠)");
                                }
                                else if (subCodingList[AT3].ParentId == 26)
                                {
                                    ws.Cells[c].Value = ("ذخيره مزاياي پايان خدمت كاركنان (٢٦٠)");
                                }
                                else
                                {
                                    ws.Cells[c].Value = ("");
                                }

                                sb.Append(Environment.NewLine);
                                sb.Append("State015: " + AT3.ToString() + " -  X2");

                                ws.Cells[c].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                ws.Cells[c].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                                // The next run starts on the row after this one, which keeps entry
                                // AT3 on row AT3 + 3, the same row the balance loop writes to.
                                i = j + 1;
                                j++;
                            }
                        }

                        sb.Append(Environment.NewLine);
                        sb.Append("State016");
                        for (int AT3 = 0; AT3 < subCodingList.Count; AT3++)
                        {
                            sb.Append(Environment.NewLine);
                            sb.Append("State017: " + AT3.ToString());

                            // Polled once per code, so closing the parent stops the export before
                            // the next balance query. The workbook is then not saved.
                            if (!canContinue)
                            {
                                this.StopWaitForm();
                                return;
                            }

                            // Users whose ISSetad flag is set get AccrualBalance, and everyone
                            // else gets AccrualBalanceUnit. The boolean is true only when Name is
                            // "_Final_".
                            if (BELDEVAN.Client.LogedUserT3.ISSetad)
                            {
                                accrualData = AccrualT1Balance.AccrualBalance(BELDEVAN.Client.LogedUserT3.Id, year, Convert.ToBoolean(Name == "_Final_" ? 1 : 0), (DateTime)firstOfMounth, (DateTime)lastOfMounth, subCodingList[AT3]);
                            }
                            else
                            {
                                accrualData = AccrualT1Balance.AccrualBalanceUnit(BELDEVAN.Client.LogedUserT3.Id, year, Convert.ToBoolean(Name == "_Final_" ? 1 : 0), (DateTime)firstOfMounth, (DateTime)lastOfMounth, subCodingList[AT3]);
                            }

                            sb.Append(Environment.NewLine);
                            sb.Append("State017: " + AT3.ToString() + " - X2");

                            // A null balance for any single code aborts the whole export with an
                            // error message, and nothing is saved even if earlier rows were
                            // filled.
                            if (accrualData != null)
                            {
                                // Column A holds a 1-based sequence number, so row 3 shows 1. C
                                // and D hold the code and its name.
                                ws.Cells["A" + (AT3 + 3).ToString()].Value = (AT3 + 1);
                                ws.Cells["A" + (AT3 + 3).ToString()].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                ws.Cells["A" + (AT3 + 3).ToString()].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                                ws.Cells["C" + (AT3 + 3).ToString()].Value = subCodingList[AT3].Code;
                                ws.Cells["C" + (AT3 + 3).ToString()].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                ws.Cells["C" + (AT3 + 3).ToString()].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                                ws.Cells["D" + (AT3 + 3).ToString()].Value = subCodingList[AT3].Name;
                                ws.Cells["D" + (AT3 + 3).ToString()].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                ws.Cells["D" + (AT3 + 3).ToString()].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                                // E and F take BedRemain and BesRemain, formatted with "#,#0" as
                                // whole numbers with thousands separators.
                                ws.Cells["E" + (AT3 + 3).ToString()].Value = accrualData.BedRemain;
                                ws.Cells["E" + (AT3 + 3).ToString()].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                ws.Cells["E" + (AT3 + 3).ToString()].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                ws.Cells["E" + (AT3 + 3).ToString()].Style.Numberformat.Format = "#,#0";

                                ws.Cells["F" + (AT3 + 3).ToString()].Value = accrualData.BesRemain;
                                ws.Cells["F" + (AT3 + 3).ToString()].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                                ws.Cells["F" + (AT3 + 3).ToString()].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                ws.Cells["F" + (AT3 + 3).ToString()].Style.Numberformat.Format = "#,#0";
                            }
                            else
                            {
                                CallSendError("گزارشي تهيه نشده‌است.");
                                this.StopWaitForm();
                                return;
                            }
                        }

                        sb.Append(Environment.NewLine);
                        sb.Append("State019");

                        package.Save();

                        // After saving, the export is logged only when LogSetting allows it for
                        // this user and year. The log records the file name and full path.
                        if (LogSetting.IsLoggable(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.CurrenClientYear4Char, "EXOutput", (byte)LogOperationType.EXOutput))
                        {
                            string UIUXData = "Name=" + S_Name + ",Path=" + path;
                            string logXml = LogSetting.GetXMLFromObject(UIUXData);

                           LogSetting.SaveLog(BELDEVAN.Client.CurrenClientYear4Char, "EXOutput", true, (byte)LogOperationType.EXOutput, logXml, BELDEVAN.Client.LogedUser.Id, BELDEVAN.Client.LogedUser.T3Id, UIUXData);
                        }
                      
                    }
                    // The success message is shown only after the using block has disposed the
                    // package.
                    CallSendMessage("فايل مورد نظر با موفقيت ذخيره شد.");

                    sb.Append(Environment.NewLine);
                    sb.Append("State020");

                    this.StopWaitForm();
                }
                catch (Exception er)
                {
                    // The full exception text is shown. The state trail is appended only for "out
                    // of range" messages, which also covers range failures from the cell addresses
                    // above.
                    string de = er.ToString();

                    if (de.Contains("out of range"))
                    {
                        de = de + sb.ToString();
                    }

                    CallSendError(de);
                    this.StopWaitForm();
                }
            }
            else
            {
                // With no codes loaded there is nothing to export, so the user only gets an error
                // message.
                CallSendError("گزارشي تهيه نشده‌است.");
                this.StopWaitForm();
                return;
            }
        }

        /// <summary>
        /// Exports with the name part "_Final_", which sets the final flag and names the file
        /// RATES_Final_&lt;Year&gt;.xlsx.
        /// </summary>
        private void btn_final_Click(object sender, EventArgs e)
        {
            CreateExcelAccrual("_Final_");
        }

        /// <summary>
        /// Hooks the parent's ControlRemoved so that closing the host can stop long loops. The
        /// subscription needs a parent to exist when Load runs.
        /// </summary>
        private void UC_ACC_AccrualT1Report_Load(object sender, EventArgs e)
        {
            this.Parent.ControlRemoved += UC_ACC_AccrualT1Report_ParentClosed;
        }

        /// <summary>
        /// Runs whenever the parent loses any child control. Setting canContinue false makes both
        /// report loops stop at their next check, which can happen during Application.DoEvents.
        /// </summary>
        void UC_ACC_AccrualT1Report_ParentClosed(object sender, ControlEventArgs e)
        {
            canContinue = false;
            Close();
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, then always calls the
        /// base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
