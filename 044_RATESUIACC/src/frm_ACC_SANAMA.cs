/*
 * Exports a SANAMA report for the current client year as an XML file or an XLSX workbook in a
 * folder the user picks. A button click first runs ValidateFormData, which checks the folder, the
 * date range, the national code checksum and the version text, then saves those inputs for the
 * user. CreateXml or CreateExcel then calls ValidatorYear to fix startDate and endDate, SetMId to
 * load the coding list, and GetReport to fetch rows. GetReport caches the rows in _ReportResult,
 * and the edit handlers for the dates, the codes and the final checkbox clear that cache so the
 * next export fetches again. Both exports skip rows whose debit and credit sums are both zero and
 * show progress per account code in lblCN, memDetail and prgInf.
 */
using System.Xml;
using DevExpress.XtraEditors;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Forms;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Acc.SANAMA;
using RATES.BL.Enums;
using RATES.BL.Helper;
using static RATES.BL.Helper.BELDEVAN;
using static TELVEVIO.UI.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using static TELVEVIO.UI.Controls.BaseControl;
using OfficeOpenXml;

namespace RATES.UI.ACC
{
    public partial class frm_ACC_SANAMA : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Holds a running row count for one account code. It is a class, so the instance
        /// TryGetValue hands back is the one stored in the dictionary, and Counter++ on it updates
        /// the entry in place without writing it back.
        /// </summary>
        public class Reporter
        {
            public int Counter { get; set; }
        }
        /// <summary>
        /// Holds 2.9, the same text the version box gets as its designer default.
        /// </summary>
        private const double lastProtocolVersion = 2.9;
        /// <summary>
        /// Backing field for SelectedPath. It stays null until a folder is chosen, and
        /// ValidateFormData refuses to start an export while it is null.
        /// </summary>
        private string _selectedPath;
        /// <summary>
        /// Coding list filled by SetMId through CodeDetails.LoadCoding for the chosen metadata id;
        /// CreateXml passes it to Sanama.FilterCode.
        /// </summary>
        List<CodeDetails> codeList;
        /// <summary>
        /// Result of CodeDetails.SetMid for the current year; zero makes SetMId report an error and
        /// return without loading codeList.
        /// </summary>
        int selectedMetadata;
        /// <summary>
        /// Cached report rows. Null means the next GetReport call fetches from the server; every
        /// edit handler at the end of the class sets it back to null so a changed input is not
        /// served stale rows.
        /// </summary>
        private List<Sanama> _ReportResult;
        /// <summary>
        /// Opens the form modally over the given owner; the using block disposes the form once
        /// ShowDialog returns.
        /// </summary>
        public static void ShowForm(IWin32Window owner)
        {
            using (frm_ACC_SANAMA frm = new frm_ACC_SANAMA())
                frm.ShowDialog(owner);
        }
        #region Variables
 
        /// <summary>
        /// Date range handed to Sanama.LoadData by GetReport. ValidatorYear sets both before any
        /// fetch, with endDate pushed to the last minute of its day.
        /// </summary>
        DateTime startDate, endDate;
        /// <summary>
        /// Filtered coding list from CreateXml; only its Count is read, to decide whether the root
        /// element is written.
        /// </summary>
        private List<CodeDetails> TCodesList = new List<CodeDetails>();
        List<Sanama> Data = new List<Sanama>();
        List<Sanama> Sanama_Data = new List<Sanama>();
        #endregion
        #region Constructor
        /// <summary>
        /// Builds the controls, sets the default date range, then restores the values this user
        /// last exported with. The empty catch means any failure while loading saved values leaves
        /// the designer defaults in place instead of stopping the form from opening.
        /// </summary>
        public frm_ACC_SANAMA()
        {
            InitializeComponent();
            // Both dates default to the first and last day of the active year; the Load handler
            // later overwrites the text of both boxes.
            txtStartDate.ValidatedDate = ActiceYears.GetFirstDayOfActiveYear;

            txtEndDate.ValidatedDate = ActiceYears.GetLastDayOfActiveYear;
            try
            {
                // Keys join a prefix with the logged-in user's T3 id, so each user keeps a
                // separate national code, org code and final flag; ValidateFormData writes under
                // the same keys.
                txtNationalCode.Text = FRTPro.LoadData<string>(this.Name, "NCode_" + Client.LogedUserT3Id.ToString(), txtNationalCode.Text);
                txtOrg.Text = FRTPro.LoadData<string>(this.Name, "Org_" + Client.LogedUserT3Id.ToString(), txtOrg.Text);
                chkFinal.Checked = FRTPro.LoadData<bool>(this.Name, "CHKF_" + Client.LogedUserT3Id.ToString(), chkFinal.Checked);
                // This key has no user id, so the protocol version is stored once for the form and
                // shared by every user.
                txtProtocolVer.Text = FRTPro.LoadData<string>(this.Name, "NVer_", txtProtocolVer.Text);
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Exposes the chosen output folder and mirrors it into btnBrowse, whose text editor is
        /// hidden so the button text is what the user sees.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return _selectedPath;
            }
            set
            {
                // Outside runtime the setter does nothing, and an unchanged value is ignored, so
                // btnBrowse is only touched on a real change.
                if (BELDEVAN.RUNTIME)
                    if (_selectedPath != value)
                    {
                        _selectedPath = value;
                        btnBrowse.EditValue = _selectedPath;

                        // A null path clears the shown text and turns tooltips off;
                        // ValidateFormData will then refuse to export.
                        if (value == null)
                        {
                            btnBrowse.Text = "";
                            btnBrowse.ShowToolTips = false;

                            btnBrowse.Text = "";
                        }
                        else
                        {
                            // A real path is shown in dark blue as the button text.
                            btnBrowse.ForeColor = System.Drawing.Color.MidnightBlue;
                            btnBrowse.Text = _selectedPath;

                        }
                    }
            }
        }
        #region Validation        
        /// <summary>
        /// Gate run by both exports before any data is read. Years before 1394 get an error message
        /// and false. Otherwise it copies the range from the date boxes and returns true, which is
        /// what lets GetReport see a current startDate and endDate.
        /// </summary>
        bool ValidatorYear()
        {
            if (Client.CurrenClientYear4Char < 1394)
            {
                CallSendError("شما در اين سال مالي قادر به گزارش گيري نيستيد");
                return false;
            }

            else if (Client.CurrenClientYear4Char >= 1394)
            {

                // The start keeps its time as given by the control.
                startDate = txtStartDate.ValidatedDate;
                // The end is widened to the last minute of its day: .Date drops any time,
                // AddDays(1) moves to the next midnight, AddMinutes(-1) steps back, so an end day
                // at 00:00 becomes 23:59 of that same day and the whole day falls inside the
                // range.
                endDate = txtEndDate.ValidatedDate.Date.AddDays(1).AddMinutes(-1);

                return true;
            }
            return false;
        }
        #endregion
        #region Events
        #region CreateXML
        /// <summary>
        /// Writes the XML export. It names the file from the org code and current time, deletes any
        /// file of that name, opens an indented UTF-8 XmlWriter, and if ValidatorYear passes loads
        /// the coding, writes a SanamaInfo root with header attributes and, for years after 1394,
        /// one Report_List element per non-zero row. Exceptions are not caught here; the finally
        /// block still closes the writer. If the filtered code list is empty no root element is
        /// written, yet the flush, log and success message still run.
        /// </summary>
        void CreateXml()
        {
            StartWaitForm();
            lblCN.Text = "";
            XmlWriter writer = null;
            // The name carries the org code from txtOrg and a timestamp from HSDate.Now.
            string name = string.Format("SANAMA_{0}_{1}.xml", txtOrg.Text, HSDate.Now.ToString("YYYYMMDD_HHmmss"));
            try
            {
                XmlWriterSettings xsettings4M = new XmlWriterSettings();
                xsettings4M.Indent = true;
                xsettings4M.Encoding = System.Text.UTF8Encoding.UTF8;
                // ValidateFormData has already rejected a null SelectedPath, so Path.Combine gets
                // a folder string here.
                string path = Path.Combine(SelectedPath, name);
                // An existing file with the same name is removed so XmlWriter.Create writes a
                // fresh file.
                if (File.Exists(path))
                    File.Delete(path);
                // The file exists from this point on, even if ValidatorYear fails below; the
                // finally block then closes it.
                writer = XmlWriter.Create(path, xsettings4M);
                StartWaitForm();
                if (ValidatorYear())
                {
                    // SetMId must run before FilterCode, because it is what fills codeList for the
                    // current year.
                    SetMId();
                    TCodesList = Sanama.FilterCode(this.codeList);

                    // The root element and all rows are written only when filtering leaves at
                    // least one code.
                    if (this.TCodesList.Count > 0)
                    {
                        // Header attributes describe the protocol, the organisation and the year;
                        // the version text is trimmed, the national code and org code are written
                        // as typed.
                        writer.WriteStartElement("SanamaInfo");
                        writer.WriteAttributeString("ProtocolName", "SANAMA");
                        writer.WriteAttributeString("ProtocolVer", txtProtocolVer.Text.Trim());
                        writer.WriteAttributeString("ProtocolType", "MonthlyProtocol");

                        writer.WriteAttributeString("MainOrgID", txtNationalCode.Text);
                        var code = txtOrg.Text;
                        writer.WriteAttributeString("MainOrgCode", code);
                        writer.WriteAttributeString("Year", Client.CurrenClientYear4Char.ToString());

                        // Month comes from the ValidatedDateHS value of the end date, not from the
                        // start date.
                        var month = txtEndDate.ValidatedDateHS.Month;

                        // Picks the Month attribute. 1394 always writes 14. Every other year, 1395
                        // and 1396 included, shares the default branch: 15 when the final box is
                        // checked and the end date is before now, else the end date's month. For
                        // an end date in month 6 already past, checked gives 15 and unchecked
                        // gives 6.
                        switch (Client.CurrenClientYear4Char)
                        {
                            case 1394:
                                writer.WriteAttributeString("Month", "14");
                                break;
                            case 1395:
                            case 1396:
                            default: //سایر سالها
                                writer.WriteAttributeString("Month", chkFinal.Checked && txtEndDate.ValidatedDate < DateTime.Now ? "15" : month.ToString());
                                break;
                        }

                        // Lets the form repaint its labels before GetReport blocks on the server
                        // call.
                        Application.DoEvents();
                        // May return cached rows if nothing was edited since the last export.
                        List<Sanama> Data_list2 = GetReport();

                        // Maps each account code to its Reporter so the progress boxes can show
                        // how many rows of that code have been seen.
                        Dictionary<string, Reporter> reporterList = new Dictionary<string, Reporter>();
                        // Rows are written only after 1394; for 1394 the file holds just the root
                        // element and its attributes.
                        if (Client.CurrenClientYear4Char > 1394)
                        {
                            for (int i = 0; i < Data_list2.Count; i++)
                            {
                                // Progress shows index, total and an integer percentage; with i =
                                // 250 and 1000 rows it reads 250 / 1,000 - 25%. The loop body only
                                // runs when Count is above zero, so the division cannot hit zero.
                                lblCN.Text = string.Format("{0:n0} / {1:n0} - {2:n0}%", i, Data_list2.Count, i * 100 / Data_list2.Count);
                                // Rows without an account code skip the progress display but are
                                // still written below if their sums are non-zero.
                                if (!string.IsNullOrEmpty(Data_list2[i].AccCode))
                                {
                                    Reporter reporter = null;

                                    // A code seen for the first time gets a new Reporter and is
                                    // prepended to memDetail, so the newest code sits at the top.
                                    if (!reporterList.TryGetValue(Data_list2[i].AccCode, out reporter))
                                    {
                                        reporter = new Reporter();

                                        reporterList.Add(Data_list2[i].AccCode, reporter);

                                        memDetail.Text = "   کد حساب  " + Data_list2[i].AccCode + Environment.NewLine + memDetail.Text;
                                    }
                                    reporter.Counter++;

                                    // prgInf shows only the current code and its running row
                                    // count, replacing the previous text on each row.
                                    prgInf.Text = "   کد حساب  " + Data_list2[i].AccCode + " ..." + Environment.NewLine + " --> " + reporter.Counter;
                                    Application.DoEvents();
                                }
                                


                                // Rows where both the creditor and debtor sums are zero are left
                                // out of the file entirely.
                                if (Data_list2[i].SummaryProgressCreditor != 0 || Data_list2[i].SummaryProgressDeptor != 0)
                                {
                                    writer.WriteStartElement("Report_List");
                                    // AccCode is cut to its first 50 characters when its trimmed
                                    // length exceeds 50; a null or empty code is written as an
                                    // empty attribute so every row carries the same attribute set.
                                    if (!string.IsNullOrEmpty(Data_list2[i].AccCode))
                                    {
                                        if (Data_list2[i].AccCode.Trim().Length > 50)
                                            writer.WriteAttributeString("AccCode", Data_list2[i].AccCode.Substring(0, 50));
                                        else
                                            writer.WriteAttributeString("AccCode", Data_list2[i].AccCode);
                                    }
                                    else
                                        writer.WriteAttributeString("AccCode", "");

                                    // Numeric and enum-like fields are written with ToString(), so
                                    // their text follows the current culture.
                                    writer.WriteAttributeString("SummaryProgressDeptor", Data_list2[i].SummaryProgressDeptor.ToString());
                                    writer.WriteAttributeString("SummaryProgressCreditor", Data_list2[i].SummaryProgressCreditor.ToString());
                                    writer.WriteAttributeString("SourceType", Data_list2[i].SourceType.ToString());
                                    writer.WriteAttributeString("SourceEssence", Data_list2[i].SourceEssence.ToString());
                                    writer.WriteAttributeString("OtherSourceType", Data_list2[i].OtherSourceType.ToString());
                                    writer.WriteAttributeString("CreditType", Data_list2[i].CreditType.ToString());
                                    writer.WriteAttributeString("TransferalType", Data_list2[i].TransferalType.ToString());
                                    writer.WriteAttributeString("CreditInfo", Data_list2[i].CreditInfo.ToString());
                                    // Each optional string field from here on follows one rule:
                                    // null or empty writes an empty attribute, otherwise the text
                                    // is cut to a per-field limit. Most limits are 50; CostCenter,
                                    // Nominee and ContractProperties allow 500, NomineeCode 15,
                                    // AccountNumber 26 and DueDate 10.
                                    if (!string.IsNullOrEmpty(Data_list2[i].RankNumber))
                                    {
                                        if (Data_list2[i].RankNumber.Trim().Length < 50)
                                            writer.WriteAttributeString("RankNumber", Data_list2[i].RankNumber.ToString());
                                        else
                                            writer.WriteAttributeString("RankNumber", Data_list2[i].RankNumber.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("RankNumber", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].CreditCode))
                                    {
                                        if (Data_list2[i].CreditCode.Trim().Length < 50)
                                            writer.WriteAttributeString("CreditCode", Data_list2[i].CreditCode.ToString());
                                        else
                                            writer.WriteAttributeString("CreditCode", Data_list2[i].CreditCode.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("CreditCode", "");
                                    writer.WriteAttributeString("ExpenseArticle", Data_list2[i].ExpenseArticle.ToString());
                                    writer.WriteAttributeString("ConstructArticle", Data_list2[i].ConstructArticle.ToString());
                                    if (!string.IsNullOrEmpty(Data_list2[i].ExpenseDetailArticle))
                                    {
                                        if (Data_list2[i].ExpenseDetailArticle.Trim().Length < 50)
                                            writer.WriteAttributeString("ExpenseDetailArticle", Data_list2[i].ExpenseDetailArticle.ToString());
                                        else
                                            writer.WriteAttributeString("ExpenseDetailArticle", Data_list2[i].ExpenseDetailArticle.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("ExpenseDetailArticle", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].IncomeCode))
                                    {
                                        if (Data_list2[i].IncomeCode.Trim().Length < 50)
                                            writer.WriteAttributeString("IncomeCode", Data_list2[i].IncomeCode.ToString());
                                        else
                                            writer.WriteAttributeString("IncomeCode", Data_list2[i].IncomeCode.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("IncomeCode", "");
                                    writer.WriteAttributeString("IncomeSubject", Data_list2[i].IncomeSubject.ToString());
                                    writer.WriteAttributeString("Governmental", Data_list2[i].Governmental.ToString());
                                    writer.WriteAttributeString("TaxSeason", Data_list2[i].TaxSeason.ToString());
                                    // Same 50-character rule, with an empty attribute when the
                                    // value is null or empty.
                                    if (!string.IsNullOrEmpty(Data_list2[i].DebentureSenderRank))
                                    {
                                        if (!string.IsNullOrEmpty(Data_list2[i].DebentureSenderRank))
                                        {
                                            if (Data_list2[i].DebentureSenderRank.Trim().Length < 50)
                                                writer.WriteAttributeString("DebentureSenderRank", Data_list2[i].DebentureSenderRank.ToString());
                                            else
                                                writer.WriteAttributeString("DebentureSenderRank", Data_list2[i].DebentureSenderRank.Substring(0, 50));
                                        }
                                    }
                                    else
                                        writer.WriteAttributeString("DebentureSenderRank", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].DebentureReceiverRank))
                                    {
                                        if (Data_list2[i].DebentureReceiverRank.Trim().Length < 50)
                                            writer.WriteAttributeString("DebentureReceiverRank", Data_list2[i].DebentureReceiverRank.ToString());
                                        else
                                            writer.WriteAttributeString("DebentureReceiverRank", Data_list2[i].DebentureReceiverRank.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("DebentureReceiverRank", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].CostCenter))
                                    {
                                        // CostCenter allows up to 500 characters.
                                        if (Data_list2[i].CostCenter.Trim().Length < 500)
                                            writer.WriteAttributeString("CostCenter", Data_list2[i].CostCenter.ToString());
                                        else
                                            writer.WriteAttributeString("CostCenter", Data_list2[i].CostCenter.Substring(0, 500));
                                    }
                                    else
                                        writer.WriteAttributeString("CostCenter", "");
                                    writer.WriteAttributeString("AwardArticle", Data_list2[i].AwardArticle.ToString());
                                    writer.WriteAttributeString("SecuritiesType", Data_list2[i].SecuritiesType.ToString());
                                    writer.WriteAttributeString("GuaranteeEssence", Data_list2[i].GuaranteeEssence.ToString());
                                    // The year field holds two digits and is widened to four:
                                    // values below 50 get 1400 added, the rest 1300, so 2 becomes
                                    // 1402 and 99 becomes 1399.
                                    if (Data_list2[i].Year < 50)
                                        writer.WriteAttributeString("Year", (1400 + Data_list2[i].Year).ToString());
                                    else
                                        writer.WriteAttributeString("Year", (1300 + Data_list2[i].Year).ToString());
                                    if (!string.IsNullOrEmpty(Data_list2[i].NomineeCode))
                                    {
                                        // NomineeCode is limited to 15 characters.
                                        if (Data_list2[i].NomineeCode.Trim().Length < 15)
                                            writer.WriteAttributeString("NomineeCode", Data_list2[i].NomineeCode.ToString());
                                        else
                                            writer.WriteAttributeString("NomineeCode", Data_list2[i].NomineeCode.Substring(0, 15));
                                    }
                                    else
                                        writer.WriteAttributeString("NomineeCode", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].Nominee))
                                    {
                                        // Nominee allows up to 500 characters.
                                        if (Data_list2[i].Nominee.Trim().Length < 500)
                                            writer.WriteAttributeString("Nominee", Data_list2[i].Nominee.ToString());
                                        else
                                            writer.WriteAttributeString("Nominee", Data_list2[i].Nominee.Substring(0, 500));
                                    }
                                    else
                                        writer.WriteAttributeString("Nominee", "");
                                    writer.WriteAttributeString("DemandStatus", Data_list2[i].DemandStatus.ToString());
                                    writer.WriteAttributeString("TempPaymentType", Data_list2[i].TempPaymentType.ToString());
                                    writer.WriteAttributeString("LeakageSubject", Data_list2[i].LeakageSubject.ToString());
                                    writer.WriteAttributeString("AssuranceType", Data_list2[i].AssuranceType.ToString());
                                    writer.WriteAttributeString("AssuranceSubject", Data_list2[i].AssuranceSubject.ToString());
                                    writer.WriteAttributeString("CurrencyType", Data_list2[i].CurrencyType.ToString());
                                    if (!string.IsNullOrEmpty(Data_list2[i].AccountNumber))
                                    {
                                        // AccountNumber is limited to 26 characters, measured
                                        // without trimming.
                                        if (Data_list2[i].AccountNumber.Length < 26)
                                            writer.WriteAttributeString("AccountNumber", Data_list2[i].AccountNumber.ToString());
                                        else
                                            writer.WriteAttributeString("AccountNumber", Data_list2[i].AccountNumber.Substring(0, 26));
                                    }
                                    else
                                        writer.WriteAttributeString("AccountNumber", "");
                                    // InsuranceType appears only in files for year 1397; other
                                    // years omit the attribute.
                                    if (Client.CurrenClientYear4Char == 1397)
                                        writer.WriteAttributeString("InsuranceType", Data_list2[i].InsuranceType.ToString());
                                    writer.WriteAttributeString("DebitSubject", Data_list2[i].DebitSubject.ToString());
                                    if (!string.IsNullOrEmpty(Data_list2[i].FixedAssetType))
                                    {
                                        if (Data_list2[i].FixedAssetType.Trim().Length < 50)
                                            writer.WriteAttributeString("FixedAssetType", Data_list2[i].FixedAssetType.ToString());
                                        else
                                            writer.WriteAttributeString("FixedAssetType", Data_list2[i].FixedAssetType.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("FixedAssetType", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].InventoryType))
                                    {
                                        if (Data_list2[i].InventoryType.Trim().Length < 50)
                                            writer.WriteAttributeString("InventoryType", Data_list2[i].InventoryType.ToString());
                                        else
                                            writer.WriteAttributeString("InventoryType", Data_list2[i].InventoryType.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("InventoryType", "");
                                    writer.WriteAttributeString("Quantity", Data_list2[i].Quantity.ToString());
                                    if (!string.IsNullOrEmpty(Data_list2[i].DueDate))
                                    {
                                        // DueDate keeps at most 10 characters.
                                        if (Data_list2[i].DueDate.Trim().Length < 10)
                                            writer.WriteAttributeString("DueDate", Data_list2[i].DueDate.ToString());
                                        else
                                            writer.WriteAttributeString("DueDate", Data_list2[i].DueDate.Substring(0, 10));
                                    }
                                    else
                                        writer.WriteAttributeString("DueDate", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].SecuritiesProperties))
                                    {
                                        if (Data_list2[i].SecuritiesProperties.Trim().Length < 50)
                                            writer.WriteAttributeString("SecuritiesProperties", Data_list2[i].SecuritiesProperties.ToString());
                                        else
                                            writer.WriteAttributeString("SecuritiesProperties", Data_list2[i].SecuritiesProperties.Substring(0, 50));
                                    }
                                    else
                                        writer.WriteAttributeString("SecuritiesProperties", "");
                                    if (!string.IsNullOrEmpty(Data_list2[i].ContractProperties))
                                    {
                                        // ContractProperties allows up to 500 characters.
                                        if (Data_list2[i].ContractProperties.Trim().Length < 500)
                                            writer.WriteAttributeString("ContractProperties", Data_list2[i].ContractProperties.ToString());
                                        else
                                            writer.WriteAttributeString("ContractProperties", Data_list2[i].ContractProperties.Substring(0, 500));
                                    }
                                    else
                                        writer.WriteAttributeString("ContractProperties", "");
                                    writer.WriteAttributeString("InvestmentType", Data_list2[i].InvestmentType.ToString());
                                    writer.WriteAttributeString("AnnualAdjustmentsSubject", Data_list2[i].AnnualAdjustmentsSubject.ToString());
                                    // TransferItems is written only for years after 1395.
                                    if (Client.CurrenClientYear4Char > 1395)
                                        writer.WriteAttributeString("TransferItems", Data_list2[i].TransferItems.ToString());
                                    // Closes this row's Report_List element.
                                    writer.WriteEndElement();
                                }
                            }
                            // Clears the progress display once every row has been processed.
                            lblCN.Text = "";
                            memDetail.Text = "";
                            prgInf.Text = "";
                        }
                        // Closes the SanamaInfo root opened above.
                        writer.WriteEndElement();
                    }
                    // Flush then Close finishes the file before the success message and log entry.
                    writer.Flush();
                    writer.Close();
                    // When export logging is on for this user and year, records the file name and
                    // path.
                    if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)LogOperationType.EXOutput))
                    {
                        string strDesc = "Name=" + name + ",Path=" + path;
                        string desc = LogSetting.GetXMLFromObject(strDesc);
                        LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", true, (byte)LogOperationType.EXOutput, desc, Client.LogedUser.Id, Client.LogedUser.T3Id, strDesc);
                    }
                    CallSendMessage("فایل مورد نظر ایجاد شد");
                    StopWaitForm();
                }
                else
                {
                    // ValidatorYear failed: the same export log entry is still written and the
                    // wait form closed, but no data was fetched.
                    if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)LogOperationType.EXOutput))
                    {
                        string strDesc = "Name=" + name + ",Path=" + path;
                        string desc = LogSetting.GetXMLFromObject(strDesc);
                        LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", true, (byte)LogOperationType.EXOutput, desc, Client.LogedUser.Id, Client.LogedUser.T3Id, strDesc);
                    }
                    StopWaitForm();
                }
            }
            finally
            {
                // Closes the writer when an exception skips the normal Close, so the file handle
                // is released.
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Returns the report rows, fetching them only when the cache is null. The fetch uses the
        /// logged-in user ids, the current year and the startDate and endDate fields, so
        /// ValidatorYear must have run first. A failing fetch closes the wait form and rethrows,
        /// leaving the cache null so the next export tries again.
        /// </summary>
        private List<Sanama> GetReport()
        {
            if (_ReportResult == null)
            {
                memDetail.Text = "   دریافت اطلاعات از سرو  " + Environment.NewLine;
                StartWaitForm();
                Application.DoEvents();
                try
                {
                    // The cache does not record which range it was fetched for; keeping it correct
                    // depends on the edit handlers setting it back to null.
                    _ReportResult = RATES.BL.Acc.SANAMA.Sanama.LoadData(Client.IDofLogedUser,
                        Client.LogedUserT3Id,
                        Client.CurrenClientYear, startDate, endDate);
                    StopWaitForm();
                }
                catch (Exception ex)
                {
                    StopWaitForm();
                    throw ex;
                }
                // Appends to memDetail after the fetch so the user sees processing has started.
                memDetail.Text += "   اطلاعات دریافت شد. آغاز پردازش  " + Environment.NewLine;
                Application.DoEvents();
            }
            return _ReportResult;
        }

        #endregion
        #region CreateEXEL
        /// <summary>
        /// Writes the XLSX export with EPPlus. It deletes any file of the same name, checks the
        /// year, loads the coding, adds a sheet named Sanama, writes a year-dependent header row
        /// and then one row per non-zero report row, and saves. Unlike CreateXml it catches every
        /// exception, logs it when error logging is on, shows the message and closes the wait form.
        /// </summary>
        void CreateExcel()
        {

            StartWaitForm();
            var name = string.Format("SANAMA_{0}_{1}.XLSX", txtOrg.Text, HSDate.Now.ToString("YYYYMMDD_HHmmss"));
            try
            {
                string path = Path.Combine(SelectedPath, name);
                if (File.Exists(path))
                    File.Delete(path);
                // The package is bound to this path; the file appears when Save runs.
                FileInfo file = new FileInfo(path);
                if (ValidatorYear())
                {
                    StartWaitForm();
                    SetMId();

                    memDetail.Text = "";
                    Application.DoEvents();
                    using (ExcelPackage ex = new ExcelPackage(file))
                    {
                        var sheet = ex.Workbook.Worksheets.Add("Sanama");
                        sheet.Protection.AllowEditObject = false;
                        sheet.Protection.AllowSelectLockedCells = false;

                        #region Colum Title
                        // Years after 1394 use a 45-column layout, A through AS; 1394 uses a
                        // 39-column layout, A through AM, with a different field order. Earlier
                        // years never get here because ValidatorYear rejects them.
                        if (Client.CurrenClientYear4Char > 1394)
                        {
                            sheet.Cells["A1"].Value = "AccCode";
                            sheet.Cells["B1"].Value = "SummaryProgressDeptor";
                            sheet.Cells["C1"].Value = "SummaryProgressCreditor";
                            sheet.Cells["D1"].Value = "SourceType";
                            sheet.Cells["E1"].Value = "SourceEssence";
                            sheet.Cells["F1"].Value = "OtherSourceType";
                            sheet.Cells["G1"].Value = "CreditType";
                            sheet.Cells["H1"].Value = "TransferalType";
                            sheet.Cells["I1"].Value = "CreditInfo";
                            sheet.Cells["J1"].Value = "RankNumber";
                            sheet.Cells["K1"].Value = "CreditCode";
                            sheet.Cells["L1"].Value = "ExpenseArticle";
                            sheet.Cells["M1"].Value = "ConstructArticle";
                            sheet.Cells["N1"].Value = "ExpenseDetailArticle";
                            sheet.Cells["O1"].Value = "IncomeCode";
                            sheet.Cells["P1"].Value = "IncomeSubject";
                            sheet.Cells["Q1"].Value = "Governmental";
                            sheet.Cells["R1"].Value = "TaxSeason";
                            sheet.Cells["S1"].Value = "DebentureSenderRank";
                            sheet.Cells["T1"].Value = "DebentureReceiverRank";
                            sheet.Cells["U1"].Value = "CostCenter";
                            sheet.Cells["V1"].Value = "AwardArticle";
                            sheet.Cells["W1"].Value = "SecuritiesType";
                            sheet.Cells["X1"].Value = "GuaranteeEssence";
                            sheet.Cells["Y1"].Value = "Year";
                            sheet.Cells["Z1"].Value = "NomineeCode";
                            sheet.Cells["AA1"].Value = "Nominee";
                            sheet.Cells["AB1"].Value = "DemandStatus";
                            sheet.Cells["AC1"].Value = "TempPaymentType";
                            sheet.Cells["AD1"].Value = "LeakageSubject";
                            sheet.Cells["AE1"].Value = "AssuranceType";
                            sheet.Cells["AF1"].Value = "AssuranceSubject";
                            sheet.Cells["AG1"].Value = "CurrencyType";
                            sheet.Cells["AH1"].Value = "AccountNumber";
                            sheet.Cells["AI1"].Value = "InsuranceType";
                            sheet.Cells["AJ1"].Value = "DebitSubject";
                            sheet.Cells["AK1"].Value = "FixedAssetType";
                            sheet.Cells["AL1"].Value = "InventoryType";
                            sheet.Cells["AM1"].Value = "Quantity";
                            sheet.Cells["AN1"].Value = "DueDate";
                            sheet.Cells["AO1"].Value = "SecuritiesProperties";
                            sheet.Cells["AP1"].Value = "ContractProperties";
                            sheet.Cells["AQ1"].Value = "InvestmentType";
                            sheet.Cells["AR1"].Value = "AnnualAdjustmentsSubject";
                            sheet.Cells["AS1"].Value = "TransferItems";

                            // Header cells get a solid dark blue fill and white bold text; columns
                            // 2 and 3 are widened for the long sum headers.
                            sheet.Cells["A1:AS1"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            sheet.Cells["A1:AS1"].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(32, 55, 102));
                            sheet.Cells["A1:AS1"].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(255, 255, 255));
                            sheet.Cells["A1:AS1"].Style.Font.Bold = true;
                            sheet.Column(2).Width = 23;
                            sheet.Column(3).Width = 24;
                        }
                        else if (Client.CurrenClientYear4Char == 1394)
                        {
                            // The 1394 layout puts ExpenseDetailArticle before ConstructArticle
                            // and uses IncomeType, OtherIncomeType, PropertyType and the
                            // detail-article columns instead of the later fields.
                            sheet.Cells["A1"].Value = "AccCode";
                            sheet.Cells["B1"].Value = "SummaryProgressDeptor";
                            sheet.Cells["C1"].Value = "SummaryProgressCreditor";
                            sheet.Cells["D1"].Value = "SourceType";
                            sheet.Cells["E1"].Value = "SourceEssence";
                            sheet.Cells["F1"].Value = "OtherSourceType";
                            sheet.Cells["G1"].Value = "CreditType";
                            sheet.Cells["H1"].Value = "TransferalType";
                            sheet.Cells["I1"].Value = "CreditInfo";
                            sheet.Cells["J1"].Value = "RankNumber";
                            sheet.Cells["K1"].Value = "CreditCode";
                            sheet.Cells["L1"].Value = "ExpenseArticle";
                            sheet.Cells["M1"].Value = "ExpenseDetailArticle";
                            sheet.Cells["N1"].Value = "ConstructArticle";
                            sheet.Cells["O1"].Value = "IncomeCode";
                            sheet.Cells["P1"].Value = "IncomeType";
                            sheet.Cells["Q1"].Value = "OtherIncomeType";
                            sheet.Cells["R1"].Value = "TaxSeason";
                            sheet.Cells["S1"].Value = "DebentureSenderRank";
                            sheet.Cells["T1"].Value = "DebentureReceiverRank";
                            sheet.Cells["U1"].Value = "CostCenter";
                            sheet.Cells["V1"].Value = "AwardArticle";
                            sheet.Cells["W1"].Value = "SecuritiesType";
                            sheet.Cells["X1"].Value = "Year";
                            sheet.Cells["Y1"].Value = "Nominee";
                            sheet.Cells["Z1"].Value = "GuaranteeEssence";
                            sheet.Cells["AA1"].Value = "DemandStatus";
                            sheet.Cells["AB1"].Value = "TempPaymentType";
                            sheet.Cells["AC1"].Value = "LeakageSubject";
                            sheet.Cells["AD1"].Value = "AssuranceType";
                            sheet.Cells["AE1"].Value = "AssuranceSubject";
                            sheet.Cells["AF1"].Value = "CurrencyType";
                            sheet.Cells["AG1"].Value = "AccountNumber";
                            sheet.Cells["AH1"].Value = "InsuranceType";
                            sheet.Cells["AI1"].Value = "PropertyType";
                            sheet.Cells["AJ1"].Value = "financeDetailArticle";
                            sheet.Cells["AK1"].Value = "InventoryType";
                            sheet.Cells["AL1"].Value = "InventoryDetailArticle";
                            sheet.Cells["AM1"].Value = "Description";

                            ////Header of table   
                            sheet.Cells["A1:AM1"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            sheet.Cells["A1:AM1"].Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(32, 55, 102));
                            sheet.Cells["A1:AM1"].Style.Font.Color.SetColor(System.Drawing.Color.FromArgb(255, 255, 255));
                            sheet.Cells["A1:AM1"].Style.Font.Bold = true;
                            ////Header of table
                            sheet.Column(2).Width = 23;
                            sheet.Column(3).Width = 24;
                        }
                        #endregion
                        memDetail.Text = "در حال ايجاد فايل" + Environment.NewLine;
                        if (Client.CurrenClientYear4Char > 1394)
                        {
                            // Row starts at the header row and is incremented before each write,
                            // so the first data row is row 2.
                            int row = 1;
                            var temp_data_list = GetReport();
                            Dictionary<string, Reporter> reporterList = new Dictionary<string, Reporter>();
                            prgInf.Text = "-->";
                            for (int i = 0; i < temp_data_list.Count; i++)
                            {
                                // Same progress text as the XML export: index, total and integer
                                // percentage.
                                lblCN.Text = string.Format("{0:n0} / {1:n0} - {2:n0}%", i, temp_data_list.Count, i * 100 / temp_data_list.Count);
                                if (!string.IsNullOrEmpty(temp_data_list[i].AccCode))
                                {
                                    Reporter reporter = null;

                                    // First sighting of a code prepends it to memDetail; later
                                    // rows of that code only raise its count.
                                    if (!reporterList.TryGetValue(temp_data_list[i].AccCode, out reporter))
                                    {
                                        reporter = new Reporter();

                                        reporterList.Add(temp_data_list[i].AccCode, reporter);

                                        memDetail.Text = "   کد حساب  " + temp_data_list[i].AccCode + Environment.NewLine + memDetail.Text;
                                    }
                                    reporter.Counter++;

                                    prgInf.Text = "   کد حساب  " + temp_data_list[i].AccCode + " ..." + Environment.NewLine + " --> " + reporter.Counter;
                                    Application.DoEvents();
                                }
                               
                                // Rows with both sums zero are skipped, the same filter the XML
                                // export uses.
                                if (temp_data_list[i].SummaryProgressCreditor != 0 || temp_data_list[i].SummaryProgressDeptor != 0)
                                {
                                    row++;
                                    sheet.Cells["A" + row.ToString()].Value = temp_data_list[i].AccCode;
                                    sheet.Cells["B" + row.ToString()].Value = temp_data_list[i].SummaryProgressDeptor;
                                    // The #,# format groups thousands and shows a zero as an empty
                                    // cell, so a row with a debit and no credit shows a blank
                                    // credit cell.
                                    sheet.Cells["B" + row.ToString()].Style.Numberformat.Format = "#,#";
                                    sheet.Cells["C" + row.ToString()].Value = temp_data_list[i].SummaryProgressCreditor;
                                    sheet.Cells["C" + row.ToString()].Style.Numberformat.Format = "#,#";
                                    sheet.Cells["D" + row.ToString()].Value = temp_data_list[i].SourceType;
                                    sheet.Cells["E" + row.ToString()].Value = temp_data_list[i].SourceEssence;
                                    sheet.Cells["F" + row.ToString()].Value = temp_data_list[i].OtherSourceType;
                                    sheet.Cells["G" + row.ToString()].Value = temp_data_list[i].CreditType;
                                    sheet.Cells["H" + row.ToString()].Value = temp_data_list[i].TransferalType;
                                    sheet.Cells["I" + row.ToString()].Value = temp_data_list[i].CreditInfo;
                                    sheet.Cells["J" + row.ToString()].Value = temp_data_list[i].RankNumber;
                                    sheet.Cells["K" + row.ToString()].Value = temp_data_list[i].CreditCode;
                                    sheet.Cells["L" + row.ToString()].Value = temp_data_list[i].ExpenseArticle;
                                    sheet.Cells["M" + row.ToString()].Value = temp_data_list[i].ConstructArticle;
                                    sheet.Cells["N" + row.ToString()].Value = temp_data_list[i].ExpenseDetailArticle;
                                    sheet.Cells["O" + row.ToString()].Value = temp_data_list[i].IncomeCode;
                                    sheet.Cells["P" + row.ToString()].Value = temp_data_list[i].IncomeSubject;
                                    sheet.Cells["Q" + row.ToString()].Value = temp_data_list[i].Governmental;
                                    sheet.Cells["R" + row.ToString()].Value = temp_data_list[i].TaxSeason;
                                    sheet.Cells["S" + row.ToString()].Value = temp_data_list[i].DebentureSenderRank;
                                    sheet.Cells["T" + row.ToString()].Value = temp_data_list[i].DebentureReceiverRank;
                                    sheet.Cells["U" + row.ToString()].Value = temp_data_list[i].CostCenter;
                                    sheet.Cells["V" + row.ToString()].Value = temp_data_list[i].AwardArticle;
                                    sheet.Cells["W" + row.ToString()].Value = temp_data_list[i].SecuritiesType;
                                    sheet.Cells["X" + row.ToString()].Value = temp_data_list[i].GuaranteeEssence;
                                    // Two-digit years are widened the same way as in the XML
                                    // export: below 50 add 1400, otherwise add 1300.
                                    sheet.Cells["Y" + row.ToString()].Value = temp_data_list[i].Year < 50 ? temp_data_list[i].Year + 1400 : temp_data_list[i].Year + 1300;
                                    sheet.Cells["Z" + row.ToString()].Value = temp_data_list[i].NomineeCode;
                                    sheet.Cells["AA" + row.ToString()].Value = temp_data_list[i].Nominee;
                                    sheet.Cells["AB" + row.ToString()].Value = temp_data_list[i].DemandStatus;
                                    sheet.Cells["AC" + row.ToString()].Value = temp_data_list[i].TempPaymentType;
                                    sheet.Cells["AD" + row.ToString()].Value = temp_data_list[i].LeakageSubject;
                                    sheet.Cells["AE" + row.ToString()].Value = temp_data_list[i].AssuranceType;
                                    sheet.Cells["AF" + row.ToString()].Value = temp_data_list[i].AssuranceSubject;
                                    sheet.Cells["AG" + row.ToString()].Value = temp_data_list[i].CurrencyType;
                                    sheet.Cells["AH" + row.ToString()].Value = temp_data_list[i].AccountNumber;
                                    sheet.Cells["AI" + row.ToString()].Value = temp_data_list[i].InsuranceType;
                                    sheet.Cells["AJ" + row.ToString()].Value = temp_data_list[i].DebitSubject;
                                    sheet.Cells["AK" + row.ToString()].Value = temp_data_list[i].FixedAssetType;
                                    sheet.Cells["AL" + row.ToString()].Value = temp_data_list[i].InventoryType;
                                    sheet.Cells["AM" + row.ToString()].Value = temp_data_list[i].Quantity;
                                    sheet.Cells["AN" + row.ToString()].Value = temp_data_list[i].DueDate;
                                    sheet.Cells["AO" + row.ToString()].Value = temp_data_list[i].SecuritiesProperties;
                                    sheet.Cells["AP" + row.ToString()].Value = temp_data_list[i].ContractProperties;
                                    sheet.Cells["AQ" + row.ToString()].Value = temp_data_list[i].InvestmentType;
                                    sheet.Cells["AR" + row.ToString()].Value = temp_data_list[i].AnnualAdjustmentsSubject;

                                    // TransferItems is filled only after 1395; for 1395 the AS
                                    // column keeps its header but stays empty.
                                    if (Client.CurrenClientYear4Char > 1395)
                                    {
                                        sheet.Cells["AS" + row.ToString()].Value = temp_data_list[i].TransferItems;
                                    }

                                    // Columns are auto-fitted once, when the second data row is
                                    // written, so widths follow the header and the first two rows.
                                    if (row == 3)
                                        sheet.Cells[sheet.Dimension.Address].AutoFitColumns();


                                }
                            }
                            // Clears the progress display once the loop ends.
                            lblCN.Text = "";
                            memDetail.Text = "";
                            prgInf.Text = "";
                        }
                        else if (Client.CurrenClientYear4Char == 1394)
                        {
                            // Row starts at 2 and is incremented before each write, so 1394 data
                            // begins on row 3.
                            int row = 2;
                            string _AccCode = "";
                            List<Sanama> Data_list = GetReport();

                            for (int i = 0; i < Data_list.Count; i++)
                            {
                                if (Data_list[i].SummaryProgressCreditor != 0 || Data_list[i].SummaryProgressDeptor != 0)
                                {
                                    row++;
                                    // Progress lines are added only when the account code differs
                                    // from the previous written row, so a code that reappears
                                    // later is listed again.
                                    if (_AccCode != Data_list[i].AccCode)
                                    {
                                        _AccCode = Data_list[i].AccCode;
                                        memDetail.Text += "   کد حساب  " + _AccCode + Environment.NewLine;
                                        prgInf.Text += "   کد حساب  " + _AccCode + Environment.NewLine;
                                    }
                                    Application.DoEvents();
                                    sheet.Cells["A" + row.ToString()].Value = Data_list[i].AccCode;
                                    sheet.Cells["B" + row.ToString()].Value = Data_list[i].SummaryProgressDeptor;
                                    sheet.Cells["B" + row.ToString()].Style.Numberformat.Format = "#,#";
                                    sheet.Cells["C" + row.ToString()].Value = Data_list[i].SummaryProgressCreditor;
                                    sheet.Cells["C" + row.ToString()].Style.Numberformat.Format = "#,#";
                                    sheet.Cells["D" + row.ToString()].Value = Data_list[i].SourceType;
                                    sheet.Cells["E" + row.ToString()].Value = Data_list[i].SourceEssence;
                                    sheet.Cells["F" + row.ToString()].Value = Data_list[i].OtherSourceType;
                                    sheet.Cells["G" + row.ToString()].Value = Data_list[i].CreditType;
                                    sheet.Cells["H" + row.ToString()].Value = Data_list[i].TransferalType;
                                    sheet.Cells["I" + row.ToString()].Value = Data_list[i].CreditInfo;
                                    sheet.Cells["J" + row.ToString()].Value = Data_list[i].RankNumber;
                                    sheet.Cells["K" + row.ToString()].Value = Data_list[i].CreditCode;
                                    sheet.Cells["L" + row.ToString()].Value = Data_list[i].ExpenseArticle;
                                    sheet.Cells["M" + row.ToString()].Value = Data_list[i].ExpenseDetailArticle;
                                    sheet.Cells["N" + row.ToString()].Value = Data_list[i].ConstructArticle;
                                    sheet.Cells["O" + row.ToString()].Value = Data_list[i].IncomeCode;
                                    sheet.Cells["P" + row.ToString()].Value = Data_list[i].IncomeType;
                                    sheet.Cells["Q" + row.ToString()].Value = Data_list[i].OtherIncomeType;
                                    sheet.Cells["R" + row.ToString()].Value = Data_list[i].TaxSeason;
                                    sheet.Cells["S" + row.ToString()].Value = Data_list[i].DebentureSenderRank;
                                    sheet.Cells["T" + row.ToString()].Value = Data_list[i].DebentureReceiverRank;
                                    sheet.Cells["U" + row.ToString()].Value = Data_list[i].CostCenter;
                                    sheet.Cells["V" + row.ToString()].Value = Data_list[i].AwardArticle;
                                    sheet.Cells["W" + row.ToString()].Value = Data_list[i].SecuritiesType;
                                    sheet.Cells["X" + row.ToString()].Value = Data_list[i].Year;
                                    sheet.Cells["Y" + row.ToString()].Value = Data_list[i].Nominee;
                                    sheet.Cells["Z" + row.ToString()].Value = Data_list[i].GuaranteeEssence;
                                    sheet.Cells["AA" + row.ToString()].Value = Data_list[i].DemandStatus;
                                    sheet.Cells["AB" + row.ToString()].Value = Data_list[i].TempPaymentType;
                                    sheet.Cells["AC" + row.ToString()].Value = Data_list[i].LeakageSubject;
                                    sheet.Cells["AD" + row.ToString()].Value = Data_list[i].AssuranceType;
                                    sheet.Cells["AE" + row.ToString()].Value = Data_list[i].AssuranceSubject;
                                    sheet.Cells["AF" + row.ToString()].Value = Data_list[i].CurrencyType;
                                    sheet.Cells["AG" + row.ToString()].Value = Data_list[i].AccountNumber;
                                    sheet.Cells["AH" + row.ToString()].Value = Data_list[i].InsuranceType;
                                    sheet.Cells["AI" + row.ToString()].Value = Data_list[i].PropertyType;
                                    sheet.Cells["AJ" + row.ToString()].Value = Data_list[i].FinanceDetailArticle;
                                    sheet.Cells["AK" + row.ToString()].Value = Data_list[i].InventoryType;
                                    sheet.Cells["AL" + row.ToString()].Value = Data_list[i].InventoryDetailArticle;
                                    sheet.Cells["AM" + row.ToString()].Value = Data_list[i].Description;
                                }
                            }
                            // Here columns are fitted once after all rows, across the whole used
                            // range.
                            sheet.Cells[sheet.Dimension.Address].AutoFitColumns();
                        }
                        memDetail.Text = "فايل مورد نظر با موفقيت ايجاد شد" + Environment.NewLine;
                        Application.DoEvents();

                        // Save writes the workbook to disk; the success message and log entry
                        // follow it.
                        ex.Save();
                        CallSendMessage("فایل مورد نظر ایجاد شد");
                        if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)LogOperationType.EXOutput))
                        {
                            string strDesc = "Name=" + name + ",Path=" + path;
                            string desc = LogSetting.GetXMLFromObject(strDesc);
                            LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", true, (byte)LogOperationType.EXOutput, desc, Client.LogedUser.Id, Client.LogedUser.T3Id, strDesc);
                        }
                    }
                    StopWaitForm();
                }
                else
                {
                    // ValidatorYear failed: the export is still logged and the wait form closed,
                    // without a workbook being saved.
                    if (LogSetting.IsLoggable(Client.LogedUserT3Id, Client.CurrenClientYear4Char, "EXOutput", (byte)LogOperationType.EXOutput))
                    {
                        string strDesc = "Name=" + name + ",Path=" + path;
                        string desc = LogSetting.GetXMLFromObject(strDesc);
                        LogSetting.SaveLog(Client.CurrenClientYear4Char, "EXOutput", true, (byte)LogOperationType.EXOutput, desc, Client.LogedUser.Id, Client.LogedUser.T3Id, strDesc);
                    }
                    StopWaitForm();
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with the form name and exception message when error logging is
                // on, then shows the message to the user.
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    string strDesc = "خروجي اکسل با مشکل مواجه شد." + this.Name + ex.Message;
                    string descxml = LogSetting.GetXMLFromObject(strDesc);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, descxml, Client.LogedUser.Id, Client.LogedUser.T3Id, strDesc);
                }
                CallSendError(ex.Message);
                StopWaitForm();
            }
        }
        #endregion
        #region CodeMID

        /// <summary>
        /// Picks the coding metadata for the current year and loads its code list. When SetMid
        /// returns zero an error is shown and codeList is left as it was.
        /// </summary>
        private void SetMId()
        {
            selectedMetadata = CodeDetails.SetMid(Client.CurrenClientYear);
            if (selectedMetadata == 0)
            {
                CallSendError("");
                return;
            }
            codeList = CodeDetails.LoadCoding(selectedMetadata, false);
        }
        #endregion
        #region GridEvents

        #endregion

        #endregion

        /// <summary>
        /// Computes the same end-of-day value ValidatorYear uses: the chosen day plus one day minus
        /// one minute.
        /// </summary>
        private void txtEndDate_EditValueChanged(object sender, EventArgs e)
        {
            endDate = txtEndDate.ValidatedDate.Date.AddDays(1).AddMinutes(-1);
        }

        /// <summary>
        /// Copies the start date from the control into startDate.
        /// </summary>
        private void txtStartDate_EditValueChanged(object sender, EventArgs e)
        {
            startDate = txtStartDate.ValidatedDate;
        }

        /// <summary>
        /// Sets the date boxes to the current year's first day and to Client.LastOfYear. Years
        /// after 1394 leave the boxes editable; 1394 and earlier disable them, so the full year is
        /// used. Setting the text raises the wired EditValueChanged handlers, which clear the
        /// report cache.
        /// </summary>
        private void frm_ACC_SANAMA_Load(object sender, EventArgs e)
        {
            if (Client.CurrenClientYear4Char > 1394)
            {
                txtStartDate.Enabled = true;
                txtEndDate.Enabled = true;
                txtStartDate.Text = Client.CurrenClientYear4Char.ToString() + "/01/01";
                txtEndDate.Text = Client.LastOfYear.ToString();

            }
            else
            {
                txtStartDate.Enabled = false;
                txtEndDate.Enabled = false;
                txtStartDate.Text = Client.CurrenClientYear4Char.ToString() + "/01/01";
                txtEndDate.Text = Client.LastOfYear.ToString();
            }
        }

        /// <summary>
        /// Moves the caret to the end of the text and scrolls to it so the newest line stays
        /// visible.
        /// </summary>
        private void memDetail_TextChanged(object sender, EventArgs e)
        {
            memDetail.SelectionStart = this.memDetail.Text.Length;
            //set the current caret position to the end
            memDetail.ScrollToCaret();
        }

        /// <summary>
        /// Opens a folder picker only while the base panel is enabled; choosing OK routes the
        /// folder through the SelectedPath setter, which also updates the button text.
        /// </summary>
        private void btnBrowse_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (pnlBase.Enabled)
            {
                    FolderBrowserDialog objfolder = new FolderBrowserDialog();
                    objfolder.ShowNewFolderButton = true;
                    if (objfolder.ShowDialog() == DialogResult.OK)
                    {
                        SelectedPath = objfolder.SelectedPath;
                    }
            }
        }

        /// <summary>
        /// F4 opens the folder picker by calling the browse handler with a made-up ellipsis button.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
            {
                btnBrowse_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)));
            }
        }

        /// <summary>
        /// Runs before either export. Checks, in order, that a folder is set, that the range is
        /// ordered and both dates fall in the current year, that the national code passes its
        /// checksum, and that a non-empty version parses as a number. Any failing check shows a
        /// message and returns false. Only when all pass are the inputs saved and the progress
        /// boxes cleared.
        /// </summary>
        bool ValidateFormData()
        {
            try
            {
                if (SelectedPath == null)
                {
                    CallSendError("لطفا مسير ذخيره سازي فایل را انتخاب نماييد");
                    return false;
                }
                else
                {
                    var currentYear = Client.CurrenClientYear4Char;
                    // The year checks read the controls' ValidatedDateHS values directly, while
                    // the startDate > endDate test reads the fields set by ValidatorYear or the
                    // date handlers.
                    int sdate = txtStartDate.ValidatedDateHS.Year;
                    int edate = txtEndDate.ValidatedDateHS.Year;
                    if (startDate > endDate || sdate != currentYear || edate != currentYear)
                    {
                        CallSendError("تاريخ وارد شده معتبر نيست");
                        return false;
                    }
                    if (!ValidateNationaCode(txtNationalCode.Text))
                    {
                        CallSendError("شناسه‌ملي وارد شده معتبر نيست.");
                        return false;
                    }

                    double protocolVersion = 0;
                    // An empty version passes; non-empty text must parse as a double under the
                    // current culture, so 2.9 passes and abc is rejected.
                    if (!string.IsNullOrEmpty(txtProtocolVer.Text) && !double.TryParse(txtProtocolVer.Text, out protocolVersion))
                    {
                        CallSendMessage("لطفا مقدار نسخه را به درستی وارد کنید");
                        return false;
                    }

                    // Saves under the same keys the constructor reads, so the next opening of the
                    // form restores these values for this user.
                    FRTPro.SaveData<string>(this.Name, "NCode_" + Client.LogedUserT3Id.ToString(), txtNationalCode.Text);
                    FRTPro.SaveData<string>(this.Name, "Org_" + Client.LogedUserT3Id.ToString(), txtOrg.Text);
                    FRTPro.SaveData<bool>(this.Name, "CHKF_" + Client.LogedUserT3Id.ToString(), chkFinal.Checked);
                    FRTPro.SaveData<string>(this.Name, "NVer_", txtProtocolVer.Text);
                }
            }
            catch (Exception ex)
            {
                // Exceptions during the checks, such as a non-digit character reaching
                // Convert.ToInt32 in ValidateNationaCode, are shown as an error and the export is
                // cancelled.
                CallSendError(ex.Message);
                return false;
            }
            prgInf.Text = "";
            memDetail.Text = "";
            return true;
        }

        /// <summary>
        /// Validates first and stops on failure, then runs CreateXml through the base form's button
        /// wrapper; StopWaitForm afterwards closes any wait form still open once the export
        /// returns.
        /// </summary>
        private void btnXml_Click(object sender, EventArgs e)
        {
            if (!ValidateFormData())
                return;
            DoOnButtonControlClick(btnXml, new TELVEVIO.UI.Controls.BaseControl.ButtonItemclickHandeler(CreateXml));
            StopWaitForm();
        }

        /// <summary>
        /// Same flow as the XML button, running CreateExcel instead.
        /// </summary>
        private void btnExcell_Click(object sender, EventArgs e)
        {
            if (!ValidateFormData())
                return;
            #region excelExport

            DoOnButtonControlClick(btnExcel, new TELVEVIO.UI.Controls.BaseControl.ButtonItemclickHandeler(CreateExcel));
            #endregion
            StopWaitForm();
        }
        /// <summary>
        /// Checks an 11-digit national code. The 10th digit c and the 11th check digit code are
        /// read; each of the first ten digits d adds (c + 2 + d) times a weight cycling 29, 27, 23,
        /// 19, 17. The sum mod 11, with 10 mapped to 0, must equal the check digit. For
        /// 12345678901, c is 0, the sum is 1491 and 1491 mod 11 is 6, so it fails, while
        /// 12345678906 passes. Null or shorter input returns false; a non-digit character throws
        /// from Convert.ToInt32.
        /// </summary>
        public static bool ValidateNationaCode(string nationalCode)
        {
            if (nationalCode == null || nationalCode.Length < 11)
            {
                return false;
            }
            long j = 0;
            int c = Convert.ToInt32(nationalCode.Substring(9, 1));
            int code = Convert.ToInt32(nationalCode.Substring(10, 1));

            int[] coefficient = new int[] { 29, 27, 23, 19, 17 };

            for (int i = 0; i < 10; i++)
            {
                j += (c + 2 + Convert.ToInt32(nationalCode.Substring(i, 1))) * coefficient[i % 5];
            }

            long r = j % 11;
            r = r == 10 ? 0 : r;

            return r == code;
        }

        /// <summary>
        /// Each handler from here on drops the cached report rows so the next export fetches again
        /// with the current inputs.
        /// </summary>
        private void chkFinal_CheckedChanged(object sender, EventArgs e)
        {
            _ReportResult = null;
        }

        /// <summary>
        /// A new end date changes the range GetReport passes to LoadData, so the cache is dropped.
        /// </summary>
        private void txtEndDate_EditValueChanged_1(object sender, EventArgs e)
        {
            _ReportResult = null;
        }

        /// <summary>
        /// A new start date changes the range, so the cache is dropped.
        /// </summary>
        private void txtStartDate_EditValueChanged_1(object sender, EventArgs e)
        {
            _ReportResult = null;
        }

        /// <summary>
        /// Drops the cache when the national code changes.
        /// </summary>
        private void txtNationalCode_EditValueChanged(object sender, EventArgs e)
        {
            _ReportResult = null;
        }

        /// <summary>
        /// Drops the cache when the org code changes.
        /// </summary>
        private void txtOrg_EditValueChanged(object sender, EventArgs e)
        {
            _ReportResult = null;
        }

        /// <summary>
        /// Closes the form; ShowForm's using block then disposes it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grpEndDate_Enter(object sender, EventArgs e)
        {

        }
    }
}
