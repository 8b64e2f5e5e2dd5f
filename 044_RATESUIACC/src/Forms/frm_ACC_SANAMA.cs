/*
 * Exports the client's accounting rows for the current fiscal year, one block per filtered account
 * code, into either an XML file or an XLSX worksheet in a folder the user picks. The flow is: the
 * user chooses a folder (browseButton_ButtonPressed sets SelectedPath) and a date range, then a
 * button handler checks the path and the year of both dates before calling CreateXml or
 * CreateExcel. Each exporter calls ValidatorYear, which fixes startDate and endDate and rejects
 * years below 94. It then calls SetMId, which picks the metadata id and coding list, and filters
 * codes and loads rows per code. Rows whose debtor and creditor summaries are both zero are
 * dropped, and the remaining rows are written in a year-dependent layout. Progress text goes to
 * desc, which accumulates, and to progressInfo, which is overwritten per code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Forms;
using System.IO;
using System.Xml;
using OfficeOpenXml;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Acc.SANAMA;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Forms
{
    #region Forms

    public partial class frm_ACC_SANAMA : BaseForm
    {


        #region Definition

        /// <summary>
        /// Backing field for SelectedPath; it stays null until the user confirms a folder, and both
        /// export handlers treat null as "no folder chosen".
        /// </summary>
        private string _selectedPath;
        /// <summary>
        /// Codes returned by Sanama.FilterCode from codeList; both exporters reassign it on every
        /// run and iterate it in order, so the output follows the order FilterCode returns.
        /// </summary>
        private List<CodeDetails> TCodesList = new List<CodeDetails>();
        /// <summary>
        /// Coding list loaded by SetMId for the metadata id matching the year; it is only
        /// reassigned for years 94, 95 and 96, so any other year leaves the earlier value (null on
        /// a fresh form).
        /// </summary>
        private List<CodeDetails> codeList;
        private readonly List<Sanama> Data = new List<Sanama>();
        private readonly List<Sanama> Sanama_Data = new List<Sanama>();

        /// <summary>
        /// Metadata id chosen by SetMId (1, 2 or 3 for years 94, 95 and 96, otherwise 0) and passed
        /// to Sanama.LoadData for every code.
        /// </summary>
        private int selectedMetadata;
        /// <summary>
        /// Two-digit client year, read once when the form is created; it selects the protocol
        /// version, the Month attribute, the record layout and whether TransferItems is written,
        /// and the Load handler builds the default start date from it.
        /// </summary>
        private byte year = BL.Helper.BELDEVAN.Client.CurrenClientYear;
        /// <summary>
        /// Starts as the current month number from HSDate.Now, but CreateXml overwrites it from the
        /// end date before it is written, so the initial value is never emitted.
        /// </summary>
        private string months = HSDate.Now.Month.ToString();
        /// <summary>
        /// Lower bound passed to LoadData; set from txt_startDate.ValidatedDate by ValidatorYear
        /// and by the start-date change handler.
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// Upper bound passed to LoadData; always set to the last minute of the chosen end day, so
        /// rows from anywhere in that day fall inside the range.
        /// </summary>
        private DateTime endDate;

        #endregion

        public frm_ACC_SANAMA()
        {
            InitializeComponent();
        }

        #region Public Method
        /// <summary>
        /// Opens the form modally over the given owner; the using block disposes it once the dialog
        /// closes.
        /// </summary>
        public static void ShowForm(IWin32Window owner)
        {
            using (var f = new frm_ACC_SANAMA())
                f.ShowDialog(owner);
        }

        /// <summary>
        /// Output folder for both exports; the setter also mirrors the value into browseButton so
        /// the chosen path is visible to the user.
        /// </summary>
        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                // When BELDEVAN.RUNTIME is false the assignment is ignored entirely, so neither
                // the field nor the editor changes.
                if (!BELDEVAN.RUNTIME) return;

                // Only a real change updates the editor; assigning the current value again does
                // nothing.
                if (_selectedPath != value)
                {
                    _selectedPath = value;
                    browseButton.EditValue = _selectedPath;
                    // Clearing the path blanks the editor text and turns tooltips off, so the
                    // export handlers will report the missing folder again.
                    if (value == null)
                    {
                        browseButton.Text = "";
                        browseButton.ShowToolTips = false;
                        browseButton.Text = "";
                    }
                    else
                    {
                        // A non-null path is shown in MidnightBlue as the editor text.
                        browseButton.ForeColor = System.Drawing.Color.MidnightBlue;
                        browseButton.Text = _selectedPath;
                    }
                }
            }
        }
        #endregion

        #region Private Event
        /// <summary>
        /// Lets the user pick the output folder; ignored while pnlBase is disabled. If the dialog
        /// is cancelled, SelectedPath keeps its previous value.
        /// </summary>
        private void browse_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!pnlBase.Enabled) return;

            string selectedPath = "";
            var fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = true;
            if (fb.ShowDialog() == DialogResult.OK)
            {
                selectedPath = fb.SelectedPath;
                SelectedPath = selectedPath;

            }
        }
        /// <summary>
        /// Maps the F4 key to the same folder-selection logic by building an Ellipsis button event,
        /// so keyboard and mouse take the same path.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F4)
                browse_ButtonPressed(sender, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)));

        }

        /// <summary>
        /// Validates the inputs and, if they pass, writes the XML export under the wait form. An
        /// error raised inside CreateXml is shown as a message instead of escaping the handler.
        /// </summary>
        private void btnXml_Click(object sender, EventArgs e)
        {
            #region Control
            // Reads the client's four-digit year so both dates can be checked against it.
            int CurYear4Char = BELDEVAN.Client.CurrenClientYear4Char;
            // Takes the first four characters of the validated date text; for a yyyy/MM/dd value
            // this is the year. A shorter string makes Substring throw, and a non-numeric prefix
            // makes Convert.ToInt32 throw below, before any message is shown.
            string StartDate = txt_startDate.ValidatedDateHS.ToString().Substring(0, 4);
            string EndDate = txt_endDate.ValidatedDateHS.ToString().Substring(0, 4);

            // Checks run in order: a folder must be chosen first, then the date rule. The date
            // rule compares the startDate and endDate fields, which at this point still hold
            // values from the change handlers or from ValidatorYear in an earlier export, because
            // ValidatorYear runs only later inside CreateXml.
            if (SelectedPath == null)
            {
                CallSendError("لطفاً مسير ذخيره سازي را انتخاب نماييد");
            }
            else if (!((startDate <= endDate)
                  && Convert.ToInt32(StartDate) == Convert.ToInt32(CurYear4Char)
                   && Convert.ToInt32(EndDate) == Convert.ToInt32(CurYear4Char)
                   && Convert.ToInt32(StartDate) == Convert.ToInt32(EndDate))
                )
            {
                // Reached when startDate is after endDate, or when either date's year prefix
                // differs from the client's four-digit year; both dates must lie in that one year.
                CallSendError("تاريخ وارد شده معتبر نمي باشد");
            }
            else
            {
                // Both output boxes are cleared so the log shows only this run.
                StartWaitForm();
                progressInfo.Text = "";
                desc.Text = "";
                // Exceptions from CreateXml, including file deletion, XML writing and data
                // loading, are caught here and shown as the error text.
                try
                {
                    CreateXml();
                }
                catch (Exception oErr)
                {
                    CallSendError(oErr.Message);
                }
                // Runs on success and after a caught exception alike, so the wait form is closed
                // on every path out of the try.
                StopWaitForm();
            }
            #endregion
        }
        /// <summary>
        /// Same validation as the XML handler, with the same ordering and the same reliance on the
        /// current startDate and endDate fields, then runs the Excel export.
        /// </summary>
        private void btn_excell_Click(object sender, EventArgs e)
        {
            #region Control
            int CurYear4Char = BELDEVAN.Client.CurrenClientYear4Char;
            string StartDate = txt_startDate.ValidatedDateHS.ToString().Substring(0, 4);
            string EndDate = txt_endDate.ValidatedDateHS.ToString().Substring(0, 4);

            if (SelectedPath == null)
            {
                CallSendError("لطفاً مسير ذخيره سازي را انتخاب نماييد");
            }
            else if (!((startDate <= endDate)
                 && Convert.ToInt32(StartDate) == Convert.ToInt32(CurYear4Char)
                  && Convert.ToInt32(EndDate) == Convert.ToInt32(CurYear4Char)
                  && Convert.ToInt32(StartDate) == Convert.ToInt32(EndDate)))
            {
                CallSendError("تاريخ وارد شده معتبر نمي باشد");
            }
            else
            {
                StartWaitForm();
                progressInfo.Text = "";
                desc.Text = "";
                // No try block is needed here because CreateExcel catches its own exceptions and
                // stops the wait form itself.
                CreateExcel();
                StopWaitForm();
            }
            #endregion
        }
        #endregion

        #region CreateXml

        /// <summary>
        /// Gate used by both exporters: years below 94 are rejected with a message and false. Any
        /// other year fixes the query range from the two date editors and returns true, so the
        /// range always reflects the editors at export time.
        /// </summary>
        private bool ValidatorYear()
        {
            if (year < 94)
            {
                CallSendError("شما در اين سال مالي قادر به گزارش گيري نيستيد");
                return false;
            }


            if (year >= 94)
            {
                startDate = txt_startDate.ValidatedDate;
                // Moves the end to the last minute of the chosen day: the day at 00:00 plus one
                // day minus one minute gives 23:59 of that same day.
                endDate = txt_endDate.ValidatedDate.Date.AddDays(1).AddMinutes(-1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the XML export: a SanamaInfo root with header attributes, then one Report_List
        /// element per non-zero row of each filtered code. The attribute set depends on the year:
        /// 94 uses one layout, later years another, and TransferItems is added only after 95. The
        /// writer is closed in finally whatever happens.
        /// </summary>
        private void CreateXml()
        {
            List<CodeDetails> Dcodelist = new List<CodeDetails>();
            XmlWriter writer = null;
            // The file name embeds the MainOrg text, so two different organisation codes produce
            // separate files in the same folder.
            string xmlName = "SANAMA_" + MainOrg.Text + ".xml";
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.Encoding = System.Text.Encoding.UTF8;

                string outputXmlFile = System.IO.Path.Combine(SelectedPath, xmlName);

                // An existing file with the same name is removed first, so each run replaces the
                // earlier export.
                if (System.IO.File.Exists(outputXmlFile))
                    System.IO.File.Delete(outputXmlFile);

                // The file is opened before the year check; indentation and UTF-8 come from the
                // settings above.
                writer = XmlWriter.Create(outputXmlFile, settings);
                // The caller has already started the wait form; this call repeats it, and each
                // exit path below calls StopWaitForm.
                StartWaitForm();
                if (ValidatorYear() == true)
                {
                    // SetMId must run before FilterCode because it loads codeList and sets
                    // selectedMetadata, which LoadData uses below.
                    SetMId();

                    TCodesList = RATES.BL.Acc.SANAMA.Sanama.FilterCode(codeList);
                    // With no filtered codes no root element is written, yet the flush, close and
                    // success message after this block still run.
                    if (TCodesList.Count > 0)
                    {
                        writer.WriteStartElement("SanamaInfo");

                        writer.WriteAttributeString("ProtocolName", "SANAMA");
                        // The protocol version attribute depends only on the year: 94 gives 2.0,
                        // 95 gives 2.2, 96 gives 2.3, and any other year an empty value.
                        switch (year)
                        {
                            case 94:
                                writer.WriteAttributeString("ProtocolVer", "2.0");
                                break;
                            case 95:
                                writer.WriteAttributeString("ProtocolVer", "2.2");
                                break;
                            case 96:
                                writer.WriteAttributeString("ProtocolVer", "2.3");
                                break;
                            default:
                                writer.WriteAttributeString("ProtocolVer", "");
                                break;
                        }

                        // Header attributes come straight from the form: the national-id editor
                        // and the MainOrg editor, which its designer limits to 11 and 14
                        // characters.
                        writer.WriteAttributeString("ProtocolType", "MonthlyProtocol");
                        writer.WriteAttributeString("MainOrgID", txt_nationalId.Text);
                        string mainOrg = MainOrg.Text;
                        writer.WriteAttributeString("MainOrgCode", mainOrg);
                        // Uses the client's four-digit year, not the two-digit year field used for
                        // the switches.
                        var Year = BELDEVAN.Client.CurrenClientYear4Char.ToString();
                        writer.WriteAttributeString("Year", Year);

                        // Characters 5 and 6 of the end date text are the month for a yyyy/MM/dd
                        // value. A leading zero is then removed, so 05 becomes 5 while 11 stays
                        // 11.
                        months = txt_endDate.ValidatedDateHS.ToString().Substring(5, 2);
                        int number = System.Convert.ToInt16(months.Substring(0, 1));
                        if (number == 0)
                            months = months.Substring(1, 1);
                        // Only year 96 writes the month taken from the end date; years 94 and 95
                        // write the fixed values 14 and 15, and other years an empty value.
                        switch (year)
                        {
                            case 94:
                                writer.WriteAttributeString("Month", "14");
                                break;
                            case 95:
                                writer.WriteAttributeString("Month", "15");
                                break;
                            case 96:
                                writer.WriteAttributeString("Month", months);
                                break;
                            default:
                                writer.WriteAttributeString("Month", "");
                                break;

                        }

                        // One pass per filtered code; each pass loads that code's rows and appends
                        // its Report_List elements directly under SanamaInfo.
                        for (int c = 0; c < TCodesList.Count; c++)
                        {
                            List<Sanama> emptyList = new List<Sanama>();
                            List<Sanama> Xmldata = new List<Sanama>();

                            // Loads the rows for this code with the metadata id, the logged-in
                            // user's T3Id, the year and the validated date range.
                            emptyList = RATES.BL.Acc.SANAMA.Sanama.LoadData(TCodesList[c], selectedMetadata, BELDEVAN.Client.LogedUser.T3Id, year, startDate, endDate);
                            // desc keeps a running list of every processed code, while
                            // progressInfo is replaced for each code.
                            desc.Text = desc.Text + "   کد حساب  " + TCodesList[c].Code + Environment.NewLine;
                            progressInfo.Text = "   کد حساب  " + TCodesList[c].Code + Environment.NewLine;

                            // Keeps only rows where the creditor or debtor summary is non-zero; a
                            // row with both at zero is left out of the file.
                            if (emptyList.Count > 0)
                            {
                                for (int i = 0; i < emptyList.Count; i++)
                                {
                                    if (emptyList[i].SummaryProgressCreditor != 0 || emptyList[i].SummaryProgressDeptor != 0)
                                    {
                                        Xmldata.Add(emptyList[i]);
                                    }

                                }
                            }

                            // Layout for years after 94. Every attribute is written for every row,
                            // with an empty string for null or empty text, so each Report_List
                            // element carries the same attribute set.
                            if (year > 94)
                            {
                                #region V96
                                progressInfo.Text = "-->";
                                if (Xmldata.Count > 0)
                                {
                                    // The first row's code is shown once here and then again
                                    // inside the loop, so the first code appears twice in
                                    // progressInfo.
                                    progressInfo.Text = progressInfo.Text + Xmldata[0].AccCode + Environment.NewLine + "-->";
                                    for (int i = 0; i < Xmldata.Count; i++)
                                    {
                                        // One element per kept row; it must be closed by the
                                        // WriteEndElement at the bottom of this loop before the
                                        // next one starts.
                                        writer.WriteStartElement("Report_List");

                                        if (!string.IsNullOrEmpty(Xmldata[i].AccCode))
                                        {
                                            progressInfo.Text = progressInfo.Text + Xmldata[i].AccCode + Environment.NewLine + "-->";
                                            // AccCode is cut to its first 50 characters when its
                                            // trimmed length exceeds 50. The length test uses the
                                            // trimmed text but the written value is the untrimmed
                                            // text, so surrounding spaces are kept when no cut
                                            // happens.
                                            if (Xmldata[i].AccCode.Trim().Length > 50)
                                                writer.WriteAttributeString("AccCode", Xmldata[i].AccCode.Substring(0, 50));
                                            else
                                                writer.WriteAttributeString("AccCode", Xmldata[i].AccCode);
                                        }
                                        else
                                            writer.WriteAttributeString("AccCode", "");

                                        writer.WriteAttributeString("SummaryProgressDeptor", Xmldata[i].SummaryProgressDeptor.ToString());
                                        writer.WriteAttributeString("SummaryProgressCreditor", Xmldata[i].SummaryProgressCreditor.ToString());
                                        writer.WriteAttributeString("SourceType", Xmldata[i].SourceType.ToString());
                                        writer.WriteAttributeString("SourceEssence", Xmldata[i].SourceEssence.ToString());
                                        writer.WriteAttributeString("OtherSourceType", Xmldata[i].OtherSourceType.ToString());
                                        writer.WriteAttributeString("CreditType", Xmldata[i].CreditType.ToString());
                                        writer.WriteAttributeString("TransferalType", Xmldata[i].TransferalType.ToString());
                                        writer.WriteAttributeString("CreditInfo", Xmldata[i].CreditInfo.ToString());
                                        // Text fields follow one rule: if the trimmed length is
                                        // below the limit the value is written as is, otherwise
                                        // its first 50 characters. A value of exactly 50
                                        // characters goes through Substring and comes out
                                        // unchanged.
                                        if (!string.IsNullOrEmpty(Xmldata[i].RankNumber))
                                        {
                                            if (Xmldata[i].RankNumber.Trim().Length < 50)
                                                writer.WriteAttributeString("RankNumber", Xmldata[i].RankNumber.ToString());
                                            else
                                                writer.WriteAttributeString("RankNumber", Xmldata[i].RankNumber.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("RankNumber", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].CreditCode))
                                        {
                                            if (Xmldata[i].CreditCode.Trim().Length < 50)
                                                writer.WriteAttributeString("CreditCode", Xmldata[i].CreditCode.ToString());
                                            else
                                                writer.WriteAttributeString("CreditCode", Xmldata[i].CreditCode.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("CreditCode", "");

                                        writer.WriteAttributeString("ExpenseArticle", Xmldata[i].ExpenseArticle.ToString());
                                        writer.WriteAttributeString("ConstructArticle", Xmldata[i].ConstructArticle.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].ExpenseDetailArticle))
                                        {
                                            if (Xmldata[i].ExpenseDetailArticle.Trim().Length < 50)
                                                writer.WriteAttributeString("ExpenseDetailArticle", (Xmldata[i].ExpenseDetailArticle).ToString());
                                            else
                                                writer.WriteAttributeString("ExpenseDetailArticle", Xmldata[i].ExpenseDetailArticle.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("ExpenseDetailArticle", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].IncomeCode))
                                        {
                                            if (Xmldata[i].IncomeCode.Trim().Length < 50)
                                                writer.WriteAttributeString("IncomeCode", Xmldata[i].IncomeCode.ToString());
                                            else
                                                writer.WriteAttributeString("IncomeCode", Xmldata[i].IncomeCode.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("IncomeCode", "");

                                        writer.WriteAttributeString("IncomeSubject", Xmldata[i].IncomeSubject.ToString());
                                        writer.WriteAttributeString("Governmental", Xmldata[i].Governmental.ToString());
                                        writer.WriteAttributeString("TaxSeason", Xmldata[i].TaxSeason.ToString());

                                        // Follows the same 50-character rule; an empty or null
                                        // rank is written as an empty attribute.
                                        if (!string.IsNullOrEmpty(Xmldata[i].DebentureSenderRank))
                                        {
                                            if (!string.IsNullOrEmpty(Xmldata[i].DebentureSenderRank))
                                            {
                                                if (Xmldata[i].DebentureSenderRank.Trim().Length < 50)
                                                    writer.WriteAttributeString("DebentureSenderRank", Xmldata[i].DebentureSenderRank.ToString());
                                                else
                                                    writer.WriteAttributeString("DebentureSenderRank", Xmldata[i].DebentureSenderRank.Substring(0, 50));
                                            }
                                        }
                                        else
                                            writer.WriteAttributeString("DebentureSenderRank", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].DebentureReceiverRank))
                                        {
                                            if (Xmldata[i].DebentureReceiverRank.Trim().Length < 50)
                                                writer.WriteAttributeString("DebentureReceiverRank", Xmldata[i].DebentureReceiverRank.ToString());
                                            else
                                                writer.WriteAttributeString("DebentureReceiverRank", Xmldata[i].DebentureReceiverRank.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("DebentureReceiverRank", "");

                                        // CostCenter allows up to 500 characters in this layout,
                                        // against 4000 in the year-94 layout.
                                        if (!string.IsNullOrEmpty(Xmldata[i].CostCenter))
                                        {
                                            if (Xmldata[i].CostCenter.Trim().Length < 500)
                                                writer.WriteAttributeString("CostCenter", Xmldata[i].CostCenter.ToString());
                                            else
                                                writer.WriteAttributeString("CostCenter", Xmldata[i].CostCenter.Substring(0, 500));
                                        }
                                        else
                                            writer.WriteAttributeString("CostCenter", "");

                                        writer.WriteAttributeString("AwardArticle", Xmldata[i].AwardArticle.ToString());
                                        writer.WriteAttributeString("SecuritiesType", Xmldata[i].SecuritiesType.ToString());
                                        writer.WriteAttributeString("GuaranteeEssence", Xmldata[i].GuaranteeEssence.ToString());
                                        writer.WriteAttributeString("Year", Xmldata[i].Year.ToString());

                                        // NomineeCode has a 15-character limit and exists only in
                                        // this layout.
                                        if (!string.IsNullOrEmpty(Xmldata[i].NomineeCode))
                                        { if (Xmldata[i].NomineeCode.Trim().Length < 15)
                                                writer.WriteAttributeString("NomineeCode", Xmldata[i].NomineeCode.ToString());
                                            else
                                                writer.WriteAttributeString("NomineeCode", Xmldata[i].NomineeCode.Substring(0, 15)); }
                                        else
                                            writer.WriteAttributeString("NomineeCode", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].Nominee))
                                        {
                                            if (Xmldata[i].Nominee.Trim().Length < 500)
                                                writer.WriteAttributeString("Nominee", Xmldata[i].Nominee.ToString());
                                            else
                                                writer.WriteAttributeString("Nominee", Xmldata[i].Nominee.Substring(0, 500));
                                        }
                                        else
                                            writer.WriteAttributeString("Nominee", "");

                                        writer.WriteAttributeString("DemandStatus", Xmldata[i].DemandStatus.ToString());
                                        writer.WriteAttributeString("TempPaymentType", Xmldata[i].TempPaymentType.ToString());
                                        writer.WriteAttributeString("LeakageSubject", Xmldata[i].LeakageSubject.ToString());
                                        writer.WriteAttributeString("AssuranceType", Xmldata[i].AssuranceType.ToString());
                                        writer.WriteAttributeString("AssuranceSubject", Xmldata[i].AssuranceSubject.ToString());
                                        writer.WriteAttributeString("CurrencyType", Xmldata[i].CurrencyType.ToString());

                                        // Here the length test uses the untrimmed text, unlike the
                                        // other fields; values of 26 characters or more are cut to
                                        // 26.
                                        if (!string.IsNullOrEmpty(Xmldata[i].AccountNumber))
                                        {
                                            if (Xmldata[i].AccountNumber.Length < 26)
                                                writer.WriteAttributeString("AccountNumber", Xmldata[i].AccountNumber.ToString());
                                            else
                                                writer.WriteAttributeString("AccountNumber", Xmldata[i].AccountNumber.Substring(0, 26));
                                        }
                                        else
                                            writer.WriteAttributeString("AccountNumber", "");

                                        writer.WriteAttributeString("InsuranceType", Xmldata[i].InsuranceType.ToString());
                                        writer.WriteAttributeString("DebitSubject", Xmldata[i].DebitSubject.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].FixedAssetType))
                                        {
                                            if (Xmldata[i].FixedAssetType.Trim().Length < 50)
                                                writer.WriteAttributeString("FixedAssetType", Xmldata[i].FixedAssetType.ToString());
                                            else
                                                writer.WriteAttributeString("FixedAssetType", Xmldata[i].FixedAssetType.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("FixedAssetType", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].InventoryType))
                                        {
                                            if (Xmldata[i].InventoryType.Trim().Length < 50)
                                                writer.WriteAttributeString("InventoryType", Xmldata[i].InventoryType.ToString());
                                            else
                                                writer.WriteAttributeString("InventoryType", Xmldata[i].InventoryType.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("InventoryType", "");

                                        writer.WriteAttributeString("Quantity", Xmldata[i].Quantity.ToString());

                                        // DueDate is capped at 10 characters, the width of a
                                        // yyyy/MM/dd value.
                                        if (!string.IsNullOrEmpty(Xmldata[i].DueDate))
                                        {
                                            if (Xmldata[i].DueDate.Trim().Length < 10)
                                                writer.WriteAttributeString("DueDate", Xmldata[i].DueDate.ToString());
                                            else
                                                writer.WriteAttributeString("DueDate", Xmldata[i].DueDate.Substring(0, 10));
                                        }

                                        else
                                            writer.WriteAttributeString("DueDate", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].SecuritiesProperties))
                                        {
                                            if (Xmldata[i].SecuritiesProperties.Trim().Length < 50)
                                                writer.WriteAttributeString("SecuritiesProperties", Xmldata[i].SecuritiesProperties.ToString());
                                            else
                                                writer.WriteAttributeString("SecuritiesProperties", Xmldata[i].SecuritiesProperties.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("SecuritiesProperties", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].ContractProperties))
                                        {
                                            if (Xmldata[i].ContractProperties.Trim().Length < 500)
                                                writer.WriteAttributeString("ContractProperties", Xmldata[i].ContractProperties.ToString());
                                            else
                                                writer.WriteAttributeString("ContractProperties", Xmldata[i].ContractProperties.Substring(0, 500));
                                        }
                                        else
                                            writer.WriteAttributeString("ContractProperties", "");

                                        writer.WriteAttributeString("InvestmentType", Xmldata[i].InvestmentType.ToString());
                                        writer.WriteAttributeString("AnnualAdjustmentsSubject", Xmldata[i].AnnualAdjustmentsSubject.ToString());

                                        // TransferItems is added only for years after 95, so a
                                        // year-95 file has one attribute fewer per row than a
                                        // year-96 file.
                                        if (year > 95)
                                            writer.WriteAttributeString("TransferItems", Xmldata[i].TransferItems.ToString());


                                        // Closes the current Report_List so the next row starts a
                                        // sibling element rather than a nested one.
                                        writer.WriteEndElement();
                                    }
                                }
                                #endregion
                            }
                            else if (year == 94)
                            {
                                // Layout for year 94: attribute order differs
                                // (ExpenseDetailArticle comes before ConstructArticle). It carries
                                // IncomeType, OtherIncomeType, PropertyType, FinanceDetailArticle,
                                // InventoryDetailArticle and Description in place of the
                                // later-year fields.
                                progressInfo.Text = "-->";
                                if (Xmldata.Count > 0)
                                {
                                    progressInfo.Text = progressInfo.Text + Xmldata[0].AccCode + Environment.NewLine + "-->";
                                    for (int i = 0; i < Xmldata.Count; i++)
                                    {
                                        writer.WriteStartElement("Report_List");

                                        if (!string.IsNullOrEmpty(Xmldata[i].AccCode))
                                        {
                                            progressInfo.Text = progressInfo.Text + Xmldata[i].AccCode + Environment.NewLine + "-->";
                                            if (Xmldata[i].AccCode.Trim().Length > 50)
                                                writer.WriteAttributeString("AccCode", Xmldata[i].AccCode.Substring(0, 50));
                                            else
                                                writer.WriteAttributeString("AccCode", Xmldata[i].AccCode.ToString());
                                        }
                                        else
                                            writer.WriteAttributeString("AccCode", "");

                                        writer.WriteAttributeString("SummaryProgressDeptor", Xmldata[i].SummaryProgressDeptor.ToString());
                                        writer.WriteAttributeString("SummaryProgressCreditor", Xmldata[i].SummaryProgressCreditor.ToString());
                                        writer.WriteAttributeString("SourceType", Xmldata[i].SourceType.ToString());
                                        writer.WriteAttributeString("SourceEssence", Xmldata[i].SourceEssence.ToString());
                                        writer.WriteAttributeString("OtherSourceType", Xmldata[i].OtherSourceType.ToString());
                                        writer.WriteAttributeString("CreditType", Xmldata[i].CreditType.ToString());
                                        writer.WriteAttributeString("TransferalType", Xmldata[i].TransferalType.ToString());
                                        writer.WriteAttributeString("CreditInfo", Xmldata[i].CreditInfo.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].RankNumber))
                                        {
                                            if (Xmldata[i].RankNumber.Trim().Length < 50)
                                                writer.WriteAttributeString("RankNumber", Xmldata[i].RankNumber.ToString());
                                            else
                                                writer.WriteAttributeString("RankNumber", Xmldata[i].RankNumber.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("RankNumber", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].CreditCode))
                                        {
                                            if (Xmldata[i].CreditCode.Trim().Length < 50)
                                                writer.WriteAttributeString("CreditCode", Xmldata[i].CreditCode.ToString());
                                            else
                                                writer.WriteAttributeString("CreditCode", Xmldata[i].CreditCode.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("CreditCode", "");

                                        writer.WriteAttributeString("ExpenseArticle", Xmldata[i].ExpenseArticle.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].ExpenseDetailArticle))
                                        {
                                            if (Xmldata[i].ExpenseDetailArticle.Trim().Length < 50)
                                                writer.WriteAttributeString("ExpenseDetailArticle", Xmldata[i].ExpenseDetailArticle.ToString());
                                            else
                                                writer.WriteAttributeString("ExpenseDetailArticle", Xmldata[i].ExpenseDetailArticle.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("ExpenseDetailArticle", "");

                                        writer.WriteAttributeString("ConstructArticle", Xmldata[i].ConstructArticle.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].IncomeCode))
                                        {
                                            if (Xmldata[i].IncomeCode.Trim().Length < 50)
                                                writer.WriteAttributeString("IncomeCode", Xmldata[i].IncomeCode.ToString());
                                            else
                                                writer.WriteAttributeString("IncomeCode", Xmldata[i].IncomeCode.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("IncomeCode", "");


                                        writer.WriteAttributeString("IncomeType", Xmldata[i].IncomeType.ToString());
                                        writer.WriteAttributeString("OtherIncomeType", Xmldata[i].OtherIncomeType.ToString());
                                        writer.WriteAttributeString("TaxSeason", Xmldata[i].TaxSeason.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].DebentureSenderRank))
                                        {
                                            if (Xmldata[i].DebentureSenderRank.Trim().Length < 50)
                                                writer.WriteAttributeString("DebentureSenderRank", Xmldata[i].DebentureSenderRank.ToString());
                                            else
                                                writer.WriteAttributeString("DebentureSenderRank", Xmldata[i].DebentureSenderRank.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("DebentureSenderRank", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].DebentureReceiverRank))
                                        {
                                            if (Xmldata[i].DebentureReceiverRank.Trim().Length < 50)
                                                writer.WriteAttributeString("DebentureReceiverRank", Xmldata[i].DebentureReceiverRank.ToString());
                                            else
                                                writer.WriteAttributeString("DebentureReceiverRank", Xmldata[i].DebentureReceiverRank.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("DebentureReceiverRank", "");

                                        // CostCenter is capped at 4000 characters in this layout.
                                        if (!string.IsNullOrEmpty(Xmldata[i].CostCenter))
                                        {
                                            if (Xmldata[i].CostCenter.Trim().Length < 4000)
                                                writer.WriteAttributeString("CostCenter", (Xmldata[i].CostCenter).ToString());
                                            else
                                                writer.WriteAttributeString("CostCenter", Xmldata[i].CostCenter.Substring(0, 4000));
                                        }
                                        else
                                            writer.WriteAttributeString("CostCenter", "");

                                        writer.WriteAttributeString("AwardArticle", Xmldata[i].AwardArticle.ToString());
                                        writer.WriteAttributeString("SecuritiesType", Xmldata[i].SecuritiesType.ToString());
                                        writer.WriteAttributeString("Year", Xmldata[i].Year.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].Nominee))
                                        {
                                            if (Xmldata[i].Nominee.Trim().Length < 4000)
                                                writer.WriteAttributeString("Nominee", Xmldata[i].Nominee.ToString());
                                            else
                                                writer.WriteAttributeString("Nominee", Xmldata[i].Nominee.Substring(0, 4000));
                                        }
                                        else
                                            writer.WriteAttributeString("Nominee", "");

                                        writer.WriteAttributeString("GuaranteeEssence", Xmldata[i].GuaranteeEssence.ToString());
                                        writer.WriteAttributeString("DemandStatus", Xmldata[i].DemandStatus.ToString());
                                        writer.WriteAttributeString("TempPaymentType", Xmldata[i].TempPaymentType.ToString());
                                        writer.WriteAttributeString("LeakageSubject", Xmldata[i].LeakageSubject.ToString());
                                        writer.WriteAttributeString("AssuranceType", Xmldata[i].AssuranceType.ToString());
                                        writer.WriteAttributeString("AssuranceSubject", Xmldata[i].AssuranceSubject.ToString());
                                        writer.WriteAttributeString("CurrencyType", Xmldata[i].CurrencyType.ToString());

                                        if (!string.IsNullOrEmpty(Xmldata[i].AccountNumber))
                                        {
                                            if (Xmldata[i].AccountNumber.Trim().Length < 26)
                                                writer.WriteAttributeString("AccountNumber", Xmldata[i].AccountNumber.ToString());
                                            else
                                                writer.WriteAttributeString("AccountNumber", Xmldata[i].AccountNumber.Substring(0, 26));
                                        }
                                        else
                                            writer.WriteAttributeString("AccountNumber", "");

                                        writer.WriteAttributeString("InsuranceType", Xmldata[i].InsuranceType.ToString());

                                        // The year-94-only text fields from here down to
                                        // Description use the 50-character rule, except
                                        // Description, which allows 4000.
                                        if (!string.IsNullOrEmpty(Xmldata[i].PropertyType))
                                        {
                                            if (Xmldata[i].PropertyType.Trim().Length < 50)
                                                writer.WriteAttributeString("PropertyType", Xmldata[i].PropertyType.ToString());
                                            else
                                                writer.WriteAttributeString("PropertyType", Xmldata[i].PropertyType.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("PropertyType", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].FinanceDetailArticle))
                                        {
                                            if (Xmldata[i].FinanceDetailArticle.Trim().Length < 50)
                                                writer.WriteAttributeString("FinanceDetailArticle", Xmldata[i].FinanceDetailArticle.ToString());
                                            else
                                                writer.WriteAttributeString("FinanceDetailArticle", Xmldata[i].FinanceDetailArticle.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("FinanceDetailArticle", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].InventoryType))
                                        {
                                            if (Xmldata[i].InventoryType.Trim().Length < 50)
                                                writer.WriteAttributeString("InventoryType", Xmldata[i].InventoryType.ToString());
                                            else
                                                writer.WriteAttributeString("InventoryType", Xmldata[i].InventoryType.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("InventoryType", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].InventoryDetailArticle))
                                        {
                                            if (Xmldata[i].InventoryDetailArticle.Trim().Length < 50)
                                                writer.WriteAttributeString("InventoryDetailArticle", Xmldata[i].InventoryDetailArticle.ToString());
                                            else
                                                writer.WriteAttributeString("InventoryDetailArticle", Xmldata[i].InventoryDetailArticle.Substring(0, 50));
                                        }
                                        else
                                            writer.WriteAttributeString("InventoryDetailArticle", "");

                                        if (!string.IsNullOrEmpty(Xmldata[i].Description))
                                        {
                                            if (Xmldata[i].Description.Trim().Length < 4000)
                                                writer.WriteAttributeString("Description", Xmldata[i].Description.ToString());
                                            else
                                                writer.WriteAttributeString("Description", Xmldata[i].Description.Substring(0, 4000));
                                        }
                                        else
                                            writer.WriteAttributeString("Description", "");
                                        writer.WriteEndElement();
                                    }
                                }
                            }
                            else
                            {
                                CallSendError("اطلاعاتي جهت نمايش وجود ندارد");
                                StopWaitForm();
                                return;
                            }
                        }
                        // Closes SanamaInfo after every code has been processed; it is reached
                        // only inside the non-empty code branch that opened it.
                        writer.WriteEndElement();
                    }

                    // Flushing and closing here produce the finished file before the success
                    // message is shown.
                    writer.Flush();
                    writer.Close();
                    CallSendMessage("فایل مورد نظر ایجاد شد");
                }
                else
                {
                    // A rejected year stops the wait form and leaves without writing anything
                    // further; the finally block still closes the writer.
                    StopWaitForm();
                    return;
                }
                StopWaitForm();
            }
            finally
            {
                // Runs on every exit, including exceptions and early returns, so the file handle
                // is released; the exception itself still propagates to btnXml_Click.
                if (writer != null)
                    writer.Close();

            }

        }

        #endregion

        #region CreateExcel

        /// <summary>
        /// Writes the Excel export with EPPlus: one worksheet with a styled header row and one row
        /// per non-zero record, with each code's rows following the previous code's. Any exception
        /// is shown as an error and the wait form is stopped.
        /// </summary>
        private void CreateExcel()
        {

            // The file name embeds the MainOrg text, as the XML export does, but uses a different
            // prefix and the XLSX extension.
            string ExcelName = "Sanama" + MainOrg.Text + ".XLSX";
            try
            {

                string outputExcelFile = System.IO.Path.Combine(SelectedPath, ExcelName);
                // The earlier file is deleted before the year check, so a rejected year leaves no
                // file at this path.
                if (System.IO.File.Exists(outputExcelFile))
                    System.IO.File.Delete(outputExcelFile);

                // ExcelPackage writes to this location when Save is called below.
                FileInfo excelFile = new FileInfo(outputExcelFile);



                // On success the range and year are fixed; SetMId and FilterCode then run in the
                // same order as in CreateXml.
                if (ValidatorYear() == true)
                {
                    StartWaitForm();
                    SetMId();
                    TCodesList = RATES.BL.Acc.SANAMA.Sanama.FilterCode(codeList);

                    // The using block disposes the package after Save, including when an exception
                    // leaves the block early.
                    using (ExcelPackage excel = new ExcelPackage(excelFile))
                    {
                        ExcelWorksheet workSheet = excel.Workbook.Worksheets.Add("Sanama");
                        workSheet.Protection.AllowEditObject = false;
                        workSheet.Protection.AllowSelectLockedCells = false;

                        // Any year after 94 uses the 45-column layout (A to AS); the AS header is
                        // present even for year 95, but its cells are filled only after 95.
                        if (year > 94)
                        {
                            #region v96
                            // Header names match the XML attribute names of the later-year layout
                            // and in the same order, so columns line up with the XML attributes.
                            workSheet.Cells["A1"].Value = "AccCode";
                            workSheet.Cells["B1"].Value = "SummaryProgressDeptor";
                            workSheet.Cells["C1"].Value = "SummaryProgressCreditor";
                            workSheet.Cells["D1"].Value = "SourceType";
                            workSheet.Cells["E1"].Value = "SourceEssence";
                            workSheet.Cells["F1"].Value = "OtherSourceType";
                            workSheet.Cells["G1"].Value = "CreditType";
                            workSheet.Cells["H1"].Value = "TransferalType";
                            workSheet.Cells["I1"].Value = "CreditInfo";
                            workSheet.Cells["J1"].Value = "RankNumber";
                            workSheet.Cells["K1"].Value = "CreditCode";
                            workSheet.Cells["L1"].Value = "ExpenseArticle";
                            workSheet.Cells["M1"].Value = "ConstructArticle";
                            workSheet.Cells["N1"].Value = "ExpenseDetailArticle";
                            workSheet.Cells["O1"].Value = "IncomeCode";
                            workSheet.Cells["P1"].Value = "IncomeSubject";
                            workSheet.Cells["Q1"].Value = "Governmental";
                            workSheet.Cells["R1"].Value = "TaxSeason";
                            workSheet.Cells["S1"].Value = "DebentureSenderRank";
                            workSheet.Cells["T1"].Value = "DebentureReceiverRank";
                            workSheet.Cells["U1"].Value = "CostCenter";
                            workSheet.Cells["V1"].Value = "AwardArticle";
                            workSheet.Cells["W1"].Value = "SecuritiesType";
                            workSheet.Cells["X1"].Value = "GuaranteeEssence";
                            workSheet.Cells["Y1"].Value = "Year";
                            workSheet.Cells["Z1"].Value = "NomineeCode";
                            workSheet.Cells["AA1"].Value = "Nominee";
                            workSheet.Cells["AB1"].Value = "DemandStatus";
                            workSheet.Cells["AC1"].Value = "TempPaymentType";
                            workSheet.Cells["AD1"].Value = "LeakageSubject";
                            workSheet.Cells["AE1"].Value = "AssuranceType";
                            workSheet.Cells["AF1"].Value = "AssuranceSubject";
                            workSheet.Cells["AG1"].Value = "CurrencyType";
                            workSheet.Cells["AH1"].Value = "AccountNumber";
                            workSheet.Cells["AI1"].Value = "InsuranceType";
                            workSheet.Cells["AJ1"].Value = "DebitSubject";
                            workSheet.Cells["AK1"].Value = "FixedAssetType";
                            workSheet.Cells["AL1"].Value = "InventoryType";
                            workSheet.Cells["AM1"].Value = "Quantity";
                            workSheet.Cells["AN1"].Value = "DueDate";
                            workSheet.Cells["AO1"].Value = "SecuritiesProperties";
                            workSheet.Cells["AP1"].Value = "ContractProperties";
                            workSheet.Cells["AQ1"].Value = "InvestmentType";
                            workSheet.Cells["AR1"].Value = "AnnualAdjustmentsSubject";
                            workSheet.Cells["AS1"].Value = "TransferItems";


                            // The header row gets a solid dark blue fill with bold white text,
                            // applied across exactly the header columns.
                            workSheet.Cells["A1:AS1"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            workSheet.Cells["A1:AS1"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(32, 55, 102));
                            workSheet.Cells["A1:AS1"].Style.Font.Color.SetColor(Color.FromArgb(255, 255, 255));
                            workSheet.Cells["A1:AS1"].Style.Font.Bold = true;
                            // These widths are set first, and the AutoFitColumns call after the
                            // data resizes the used columns.
                            workSheet.Column(2).Width = 23;
                            workSheet.Column(3).Width = 24;
                            desc.Text = "در حال ايجاد فايل" + Environment.NewLine;

                            // Next free worksheet row; row 1 holds the headers, so data starts at
                            // row 2.
                            int RowCounter = 2;
                            for (int code = 0; code < TCodesList.Count; code++)
                            {
                                List<Sanama> emptyList = new List<Sanama>();
                                List<Sanama> data = new List<Sanama>();
                                List<Sanama> parent = new List<Sanama>();
                                List<Sanama> clearData = new List<Sanama>();
                                List<int> groups = new List<int>();

                                emptyList = RATES.BL.Acc.SANAMA.Sanama.LoadData(TCodesList[code], selectedMetadata, BELDEVAN.Client.LogedUser.T3Id, year, startDate, endDate);
                                desc.Text = desc.Text + "   کد حساب  " + TCodesList[code].Code + Environment.NewLine;
                                progressInfo.Text = "   کد حساب  " + TCodesList[code].Code + Environment.NewLine;

                                // Uses the same zero filter as the XML export, so both files
                                // contain the same rows for the same inputs.
                                if (emptyList.Count > 0)
                                {
                                    for (int i = 0; i < emptyList.Count; i++)
                                    {
                                        if (emptyList[i].SummaryProgressCreditor != 0 || emptyList[i].SummaryProgressDeptor != 0)
                                        {
                                            clearData.Add(emptyList[i]);
                                        }
                                    }
                                }

                                progressInfo.Text = "-->";
                                if (clearData.Count > 0)
                                {
                                    progressInfo.Text = progressInfo.Text + clearData[0].AccCode + Environment.NewLine + "-->";
                                    for (int counter = 0; counter < clearData.Count; counter++)
                                    {
                                        progressInfo.Text = progressInfo.Text + clearData[counter].AccCode + Environment.NewLine + "-->";

                                        // Row index for this record. For example, if the first
                                        // code kept 3 rows they fill rows 2 to 4, RowCounter
                                        // becomes 5, and the next code starts there.
                                        var copyCounter = RowCounter + counter;
                                        workSheet.Cells["A" + copyCounter].Value = clearData[counter].AccCode;
                                        workSheet.Cells["B" + copyCounter].Value = clearData[counter].SummaryProgressDeptor;
                                        // The two summary amounts get a thousands-separated number
                                        // format; the other columns take whatever value type the
                                        // record holds.
                                        workSheet.Cells["B" + copyCounter].Style.Numberformat.Format = "#,#";
                                        workSheet.Cells["C" + copyCounter].Value = clearData[counter].SummaryProgressCreditor; ;
                                        workSheet.Cells["C" + copyCounter].Style.Numberformat.Format = "#,#";
                                        workSheet.Cells["D" + copyCounter].Value = clearData[counter].SourceType;
                                        workSheet.Cells["E" + copyCounter].Value = clearData[counter].SourceEssence;
                                        workSheet.Cells["F" + copyCounter].Value = clearData[counter].OtherSourceType;
                                        workSheet.Cells["G" + copyCounter].Value = clearData[counter].CreditType;
                                        workSheet.Cells["H" + copyCounter].Value = clearData[counter].TransferalType;
                                        workSheet.Cells["I" + copyCounter].Value = clearData[counter].CreditInfo;
                                        workSheet.Cells["J" + copyCounter].Value = clearData[counter].RankNumber;
                                        workSheet.Cells["K" + copyCounter].Value = clearData[counter].CreditCode;
                                        workSheet.Cells["L" + copyCounter].Value = clearData[counter].ExpenseArticle;
                                        workSheet.Cells["M" + copyCounter].Value = clearData[counter].ConstructArticle;
                                        workSheet.Cells["N" + copyCounter].Value = clearData[counter].ExpenseDetailArticle;
                                        workSheet.Cells["O" + copyCounter].Value = clearData[counter].IncomeCode;
                                        workSheet.Cells["P" + copyCounter].Value = clearData[counter].IncomeSubject;
                                        workSheet.Cells["Q" + copyCounter].Value = clearData[counter].Governmental;
                                        workSheet.Cells["R" + copyCounter].Value = clearData[counter].TaxSeason;
                                        workSheet.Cells["S" + copyCounter].Value = clearData[counter].DebentureSenderRank;
                                        workSheet.Cells["T" + copyCounter].Value = clearData[counter].DebentureReceiverRank;
                                        workSheet.Cells["U" + copyCounter].Value = clearData[counter].CostCenter;
                                        workSheet.Cells["V" + copyCounter].Value = clearData[counter].AwardArticle;
                                        workSheet.Cells["W" + copyCounter].Value = clearData[counter].SecuritiesType;
                                        workSheet.Cells["X" + copyCounter].Value = clearData[counter].GuaranteeEssence;
                                        workSheet.Cells["Y" + copyCounter].Value = clearData[counter].Year;
                                        workSheet.Cells["Z" + copyCounter].Value = clearData[counter].NomineeCode;
                                        workSheet.Cells["AA" + copyCounter].Value = clearData[counter].Nominee;
                                        workSheet.Cells["AB" + copyCounter].Value = clearData[counter].DemandStatus;
                                        workSheet.Cells["AC" + copyCounter].Value = clearData[counter].TempPaymentType;
                                        workSheet.Cells["AD" + copyCounter].Value = clearData[counter].LeakageSubject;
                                        workSheet.Cells["AE" + copyCounter].Value = clearData[counter].AssuranceType;
                                        workSheet.Cells["AF" + copyCounter].Value = clearData[counter].AssuranceSubject;
                                        workSheet.Cells["AG" + copyCounter].Value = clearData[counter].CurrencyType;
                                        workSheet.Cells["AH" + copyCounter].Value = clearData[counter].AccountNumber;
                                        workSheet.Cells["AI" + copyCounter].Value = clearData[counter].InsuranceType;
                                        workSheet.Cells["AJ" + copyCounter].Value = clearData[counter].DebitSubject;
                                        workSheet.Cells["AK" + copyCounter].Value = clearData[counter].FixedAssetType;
                                        workSheet.Cells["AL" + copyCounter].Value = clearData[counter].InventoryType;
                                        workSheet.Cells["AM" + copyCounter].Value = clearData[counter].Quantity;
                                        workSheet.Cells["AN" + copyCounter].Value = clearData[counter].DueDate;
                                        workSheet.Cells["AO" + copyCounter].Value = clearData[counter].SecuritiesProperties;
                                        workSheet.Cells["AP" + copyCounter].Value = clearData[counter].ContractProperties;
                                        workSheet.Cells["AQ" + copyCounter].Value = clearData[counter].InvestmentType;
                                        workSheet.Cells["AR" + copyCounter].Value = clearData[counter].AnnualAdjustmentsSubject;

                                        // Matches the XML rule: TransferItems is filled only for
                                        // years after 95.
                                        if (year > 95)
                                            workSheet.Cells["AS" + copyCounter].Value = clearData[counter].TransferItems;
                                    }
                                }
                                // Advances by the number of rows written for this code, so codes
                                // with no kept rows take no space.
                                RowCounter = RowCounter + clearData.Count;
                            }

                            // Fits column widths to the used range, which always includes the
                            // header row.
                            workSheet.Cells[workSheet.Dimension.Address].AutoFitColumns();

                            #endregion
                        }
                        else if (year == 94)
                        {
                            #region V94
                            // The 39-column year-94 layout (A to AM) follows the year-94 XML
                            // attribute order, including ExpenseDetailArticle before
                            // ConstructArticle.
                            workSheet.Cells["A1"].Value = "AccCode";
                            workSheet.Cells["B1"].Value = "SummaryProgressDeptor";
                            workSheet.Cells["C1"].Value = "SummaryProgressCreditor";
                            workSheet.Cells["D1"].Value = "SourceType";
                            workSheet.Cells["E1"].Value = "SourceEssence";
                            workSheet.Cells["F1"].Value = "OtherSourceType";
                            workSheet.Cells["G1"].Value = "CreditType";
                            workSheet.Cells["H1"].Value = "TransferalType";
                            workSheet.Cells["I1"].Value = "CreditInfo";
                            workSheet.Cells["J1"].Value = "RankNumber";
                            workSheet.Cells["K1"].Value = "CreditCode";
                            workSheet.Cells["L1"].Value = "ExpenseArticle";
                            workSheet.Cells["M1"].Value = "ExpenseDetailArticle";
                            workSheet.Cells["N1"].Value = "ConstructArticle";
                            workSheet.Cells["O1"].Value = "IncomeCode";
                            workSheet.Cells["P1"].Value = "IncomeType";
                            workSheet.Cells["Q1"].Value = "OtherIncomeType";
                            workSheet.Cells["R1"].Value = "TaxSeason";
                            workSheet.Cells["S1"].Value = "DebentureSenderRank";
                            workSheet.Cells["T1"].Value = "DebentureReceiverRank";
                            workSheet.Cells["U1"].Value = "CostCenter";
                            workSheet.Cells["V1"].Value = "AwardArticle";
                            workSheet.Cells["W1"].Value = "SecuritiesType";
                            workSheet.Cells["X1"].Value = "Year";
                            workSheet.Cells["Y1"].Value = "Nominee";
                            workSheet.Cells["Z1"].Value = "GuaranteeEssence";
                            workSheet.Cells["AA1"].Value = "DemandStatus";
                            workSheet.Cells["AB1"].Value = "TempPaymentType";
                            workSheet.Cells["AC1"].Value = "LeakageSubject";
                            workSheet.Cells["AD1"].Value = "AssuranceType";
                            workSheet.Cells["AE1"].Value = "AssuranceSubject";
                            workSheet.Cells["AF1"].Value = "CurrencyType";
                            workSheet.Cells["AG1"].Value = "AccountNumber";
                            workSheet.Cells["AH1"].Value = "InsuranceType";
                            workSheet.Cells["AI1"].Value = "PropertyType";
                            workSheet.Cells["AJ1"].Value = "financeDetailArticle";
                            workSheet.Cells["AK1"].Value = "InventoryType";
                            workSheet.Cells["AL1"].Value = "InventoryDetailArticle";
                            workSheet.Cells["AM1"].Value = "Description";


                            workSheet.Cells["A1:AM1"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                            workSheet.Cells["A1:AM1"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(32, 55, 102));
                            workSheet.Cells["A1:AM1"].Style.Font.Color.SetColor(Color.FromArgb(255, 255, 255));
                            workSheet.Cells["A1:AM1"].Style.Font.Bold = true;
                            workSheet.Column(2).Width = 23;
                            workSheet.Column(3).Width = 24;
                            desc.Text = "در حال ايجاد فايل" + Environment.NewLine;

                            int RowCounter = 2;
                            for (int code = 0; code < TCodesList.Count; code++)
                            {
                                List<Sanama> emptyList = new List<Sanama>();
                                List<Sanama> data = new List<Sanama>();
                                List<Sanama> parent = new List<Sanama>();
                                List<Sanama> clearData = new List<Sanama>();
                                List<int> groups = new List<int>();

                                emptyList = RATES.BL.Acc.SANAMA.Sanama.LoadData(TCodesList[code], selectedMetadata, BELDEVAN.Client.LogedUser.T3Id, year, startDate, endDate);
                                desc.Text = desc.Text + "   کد حساب  " + TCodesList[code].Code + Environment.NewLine;
                                progressInfo.Text = "   کد حساب  " + TCodesList[code].Code + Environment.NewLine;

                                if (emptyList.Count > 0)
                                {
                                    for (int i = 0; i < emptyList.Count; i++)
                                    {
                                        if (emptyList[i].SummaryProgressCreditor != 0 || emptyList[i].SummaryProgressDeptor != 0)
                                        {
                                            clearData.Add(emptyList[i]);
                                        }
                                    }
                                    // data is set only when rows were loaded; otherwise it stays
                                    // the empty list created above and no rows are written for
                                    // this code.
                                    data = clearData;
                                }

                                progressInfo.Text = "-->";
                                if (data.Count > 0)
                                {
                                    progressInfo.Text = progressInfo.Text + data[0].AccCode + Environment.NewLine + "-->";
                                    for (int counter = 0; counter < data.Count; counter++)
                                    {
                                        progressInfo.Text = progressInfo.Text + data[counter].AccCode + Environment.NewLine + "-->";

                                        var copyCounter = RowCounter + counter;
                                        workSheet.Cells["A" + copyCounter].Value = data[counter].AccCode;
                                        workSheet.Cells["B" + copyCounter].Value = data[counter].SummaryProgressDeptor;
                                        workSheet.Cells["B" + copyCounter].Style.Numberformat.Format = "#,#";
                                        workSheet.Cells["C" + copyCounter].Value = data[counter].SummaryProgressCreditor; ;
                                        workSheet.Cells["C" + copyCounter].Style.Numberformat.Format = "#,#";
                                        workSheet.Cells["D" + copyCounter].Value = data[counter].SourceType;
                                        workSheet.Cells["E" + copyCounter].Value = data[counter].SourceEssence;
                                        workSheet.Cells["F" + copyCounter].Value = data[counter].OtherSourceType;
                                        workSheet.Cells["G" + copyCounter].Value = data[counter].CreditType;
                                        workSheet.Cells["H" + copyCounter].Value = data[counter].TransferalType;
                                        workSheet.Cells["I" + copyCounter].Value = data[counter].CreditInfo;
                                        workSheet.Cells["J" + copyCounter].Value = data[counter].RankNumber;
                                        workSheet.Cells["K" + copyCounter].Value = data[counter].CreditCode;
                                        workSheet.Cells["L" + copyCounter].Value = data[counter].ExpenseArticle;
                                        workSheet.Cells["M" + copyCounter].Value = data[counter].ExpenseDetailArticle;
                                        workSheet.Cells["N" + copyCounter].Value = data[counter].ConstructArticle;
                                        workSheet.Cells["O" + copyCounter].Value = data[counter].IncomeCode;
                                        workSheet.Cells["P" + copyCounter].Value = data[counter].IncomeType;
                                        workSheet.Cells["Q" + copyCounter].Value = data[counter].OtherIncomeType;
                                        workSheet.Cells["R" + copyCounter].Value = data[counter].TaxSeason;
                                        workSheet.Cells["S" + copyCounter].Value = data[counter].DebentureSenderRank;
                                        workSheet.Cells["T" + copyCounter].Value = data[counter].DebentureReceiverRank;
                                        workSheet.Cells["U" + copyCounter].Value = data[counter].CostCenter;
                                        workSheet.Cells["V" + copyCounter].Value = data[counter].AwardArticle;
                                        workSheet.Cells["W" + copyCounter].Value = data[counter].SecuritiesType;
                                        workSheet.Cells["X" + copyCounter].Value = data[counter].Year;
                                        workSheet.Cells["Y" + copyCounter].Value = data[counter].Nominee;
                                        workSheet.Cells["Z" + copyCounter].Value = data[counter].GuaranteeEssence;
                                        workSheet.Cells["AA" + copyCounter].Value = data[counter].DemandStatus;
                                        workSheet.Cells["AB" + copyCounter].Value = data[counter].TempPaymentType;
                                        workSheet.Cells["AC" + copyCounter].Value = data[counter].LeakageSubject;
                                        workSheet.Cells["AD" + copyCounter].Value = data[counter].AssuranceType;
                                        workSheet.Cells["AE" + copyCounter].Value = data[counter].AssuranceSubject;
                                        workSheet.Cells["AF" + copyCounter].Value = data[counter].CurrencyType;
                                        workSheet.Cells["AG" + copyCounter].Value = data[counter].AccountNumber;
                                        workSheet.Cells["AH" + copyCounter].Value = data[counter].InsuranceType;
                                        workSheet.Cells["AI" + copyCounter].Value = data[counter].PropertyType;
                                        workSheet.Cells["AJ" + copyCounter].Value = data[counter].FinanceDetailArticle;
                                        workSheet.Cells["AK" + copyCounter].Value = data[counter].InventoryType;
                                        workSheet.Cells["AL" + copyCounter].Value = data[counter].InventoryDetailArticle;
                                        workSheet.Cells["AM" + copyCounter].Value = data[counter].Description;
                                    }
                                }
                                // Advances by the rows written for this code, keeping codes
                                // contiguous with no blank rows between them.
                                RowCounter = RowCounter + data.Count;
                            }

                            workSheet.Cells[workSheet.Dimension.Address].AutoFitColumns();
                            #endregion
                        }

                        // The success text and message are shown before Save writes the file; if
                        // Save throws, the catch below shows the error after them.
                        desc.Text = desc.Text + "فايل مورد نظر با موفقيت ايجاد شد" + Environment.NewLine;

                        CallSendMessage("فایل مورد نظر ایجاد شد");

                        // Writes the workbook to the FileInfo location given when the package was
                        // created.
                        excel.Save();
                    }

                    // The wait form is stopped here on success and in the catch on failure.
                    StopWaitForm();
                }
                else
                {
                    StopWaitForm();
                    return;
                }
            }
            catch (Exception oErr)
            {
                // Any failure, from deleting the old file to saving, is reported with the
                // exception message.
                CallSendError(oErr.Message);
                StopWaitForm();
            }

        }
        #endregion

        #region SetMid

        /// <summary>
        /// Maps the two-digit year to a metadata id (94 to 1, 95 to 2, 96 to 3) and loads the
        /// coding list for that id. Both exporters call it before FilterCode.
        /// </summary>
        private void SetMId()
        {
            if (year == 94)
            {
                selectedMetadata = 1;
                codeList = RATES.BL.Acc.CodeDetails.LoadCoding(1, false);
            }
            else if (year == 95)
            {
                selectedMetadata = 2;
                codeList = RATES.BL.Acc.CodeDetails.LoadCoding(2, false);
            }
            else if (year == 96)
            {
                selectedMetadata = 3;
                codeList = RATES.BL.Acc.CodeDetails.LoadCoding(3, false);

            }
            else
            {
                // For any other year the id becomes 0, an empty error is raised and execution
                // continues, with codeList keeping whatever value it held before.
                selectedMetadata = 0;
                CallSendError("");
            }
        }

        #endregion

        #region Date Events

        /// <summary>
        /// Keeps endDate at the last minute of the chosen day, using the same calculation as
        /// ValidatorYear.
        /// </summary>
        private void txt_endDate_EditValueChanged(object sender, EventArgs e)
        {
            {
                endDate = txt_endDate.ValidatedDate.Date.AddDays(1).AddMinutes(-1);
            }
        }

        /// <summary>
        /// Keeps startDate in step with the start editor; ValidatorYear sets the same value again
        /// at export time.
        /// </summary>
        private void txt_startDate_EditValueChanged(object sender, EventArgs e)
        {
            {
                startDate = txt_startDate.ValidatedDate;
            }
        }

        /// <summary>
        /// Fills the default range when the form loads: the start is the first day of the client
        /// year, and the end comes from BELDEVAN.Client.LastOfLYear. The two editors can be edited
        /// only when the year is after 94; otherwise they stay at these defaults.
        /// </summary>
        private void frm_ACC_SANAMA_Load(object sender, EventArgs e)
        {
            if (year > 94)
            {
                // Prefixes 13 to the two-digit year to form a four-digit year, followed by month
                // 01 and day 01.
                txt_startDate.Enabled = true; txt_endDate.Enabled = true; txt_startDate.Text = "13" + year + "/01/01";
                txt_endDate.Text = BELDEVAN.Client.LastOfLYear.ToString();
            }
            else
            {
                txt_startDate.Enabled = false; txt_endDate.Enabled = false; txt_startDate.Text = "13" + year + "/01/01";
                txt_endDate.Text = BELDEVAN.Client.LastOfLYear.ToString();
            }
        }

        /// <summary>
        /// Moves the caret to the end and scrolls to it, so the newest progress line stays visible
        /// as desc grows.
        /// </summary>
        private void desc_TextChanged(object sender, EventArgs e)
        {
            desc.SelectionStart = desc.Text.Length;
            desc.ScrollToCaret();
        }

        /// <summary>
        /// Folder picker wired to the ellipsis button in the designer; it is ignored while pnlBase
        /// is disabled, and a confirmed folder goes through the SelectedPath setter, which updates
        /// the editor text.
        /// </summary>
        private void browseButton_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!pnlBase.Enabled) return;

            string selectedPath = "";
            var fb = new FolderBrowserDialog();
            fb.ShowNewFolderButton = true;
            // Only OK changes the path; cancelling keeps any previously selected folder.
            if (fb.ShowDialog() == DialogResult.OK)
            {
                selectedPath = fb.SelectedPath;
                SelectedPath = selectedPath;
            }
        }

        #endregion
    }
    #endregion
}
