/*
 * Keeps an accounting balance report setup (ACCBalanceCreator) and the panel's many editors in
 * step, in both directions. ShowCreator writes a setup into the controls while the filling flag is
 * set, so change handlers do not cascade. ReadCreator clones the last setup and overwrites it from
 * the controls. SubmitData checks the period, keeps the result, records a clone in the
 * recent-report list and closes. The Load handler fills the currency and recent-report combos
 * before the current or a fresh setup is shown. Event handlers keep paired options exclusive, tie
 * the month pickers to the date editors and refresh enabled states through SetEnables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.RPT.ACC;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;

namespace RATES.UI.ACC.RPT.Controls
{
    /// <summary>
    /// The setup panel of the accounting balance reports (frmAccBalanceCreator): its controls show an
    /// ACCBalanceCreator, and submitting reads them back into one and closes the panel; cancelling leaves
    /// BalanceCreator null.
    /// </summary>
    public partial class UC_ACCBalanceCreator
    {
        /// <summary>
        /// The setup being edited: the base that ReadCreator clones, replaced on Submit and cleared
        /// on Cancel.
        /// </summary>
        private ACCBalanceCreator _BalanceCreator;
        /// <summary>
        /// True while code rather than the user sets controls; handlers that would uncheck
        /// partners, move dates or load a recent report return early while it is set, so saved
        /// values are shown exactly as stored.
        /// </summary>
        private bool filling;
        /// <summary>
        /// Position i holds the check for the DocTypes whose Index is i; the Tag written in the
        /// constructor carries that index back out.
        /// </summary>
        private readonly CheckEdit[] docTypeChecks;
        /// <summary>
        /// Used like radio buttons: the position of the checked box is ShowNErrorsType.
        /// </summary>
        private readonly CheckEdit[] nErrorChecks;
        /// <summary>
        /// The merged modes, of which ab_chkISMErgedCHK_CheckedChanged lets the user leave at most
        /// one checked.
        /// </summary>
        private readonly CheckEdit[] mergedChecks;
        /// <summary>
        /// Text shown in txtDocTypes when the report is not limited to some document types.
        /// </summary>
        private const string AllDocTypesText = "[همه\u200fي اسناد]";
        /// <summary>
        /// First item of the currency combo; it is a string, not a MoneyType, so choosing it reads
        /// back as MonyTypeId -1.
        /// </summary>
        private const string AllMonyTypesText = "[همه]";

        public UC_ACCBalanceCreator()
        {
            InitializeComponent();
            // The order must match DocTypes indexes 0 to 13; a type whose Index is 14 or more gets
            // no check (filtered below).
            docTypeChecks = new[] { chDT00, chDT01, chDT02, chDT03, chDT04, chDT05, chDT06, chDT07, chDT08, chDT09, chDT10, chDT11, chDT12, chDT13 };
            nErrorChecks = new[] { chkNERR0, chkNERR1, chkNERR2, chkNERR3, chkNERR4 };
            mergedChecks = new[] { ab_chkISMErgedT3DetaildMode, ab_chkISMErgedT3OnRowsDetaildMode, ab_chkISMErgedT1DetaildMode,
                ab_chkISMErgedT2DetaildMode, ab_chkISMErgedPrjDetaildMode, ab_chkISMErgedT2MDetaildMode, ab_chkISMErgedT2RDetaildMode,
                ab_chkISMErgedT2BDetaildMode, ab_chkISMErgedUnitMode, ab_chkISMErgedCCDetaildMode };
            // One check per document type, in the order of DocTypes.
            foreach (DocTypes t in DocTypes.AllTypes.Where(t => t.Index < docTypeChecks.Length))
            {
                // A check with no matching type keeps a null Tag, and SelectedDocTypes and
                // ShowDocTypes skip it.
                docTypeChecks[t.Index].Properties.Caption = t.NameFA;
                docTypeChecks[t.Index].Tag = t.Index;
            }
            // Both popups start hidden; OpenDocTypes and the level's glyph button show them.
            popDocTypes.Visible = false;
            popNCODEErrorType.Visible = false;
        }

        /// <summary>
        /// The report setup. Setting it shows it in the controls; after Submit it is the setup read from them, after
        /// Cancel null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ACCBalanceCreator BalanceCreator
        {
            get { return _BalanceCreator; }
            set
            {
                // Stored even when null, but only a non-null setup is pushed into the controls, so
                // setting null leaves them as they were.
                _BalanceCreator = value;
                if (value != null)
                    ShowCreator(value);
            }
        }

        /// <summary>Reads the setup from the controls and closes the panel (Submit, Ctrl+Enter on the form).</summary>
        public void SubmitData()
        {
            ACCBalanceCreator bc = ReadCreator();
            // A reversed period is refused: _BalanceCreator is left unchanged and the panel stays
            // open. One day as both start and end passes, since FDate is 00:00 and TDate is 23:59
            // of that day.
            if (bc.FDate > bc.TDate)
            {
                CallSendError("تاريخ شروع گزارش بعد از تاريخ پايان آن است");
                return;
            }
            // Kept before the recent list is written, so a failure there still submits this setup.
            _BalanceCreator = bc;
            try
            {
                // The list gets a clone, not bc itself.
                BCLastList.AddToList(bc.GetClone());
            }
            catch (Exception ex)
            {
                // The list of last reports is a convenience: a file that cannot be written does not stop the report.
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
            }
            Close();
        }

        /// <summary>
        /// The logged-in user's T3, or null when the client's user is not a T3; its Id scopes
        /// lookups and it seeds new setups.
        /// </summary>
        static T3 LogedUserT3
        {
            get { return BELDEVAN.Client.LogedUserT3 as T3; }
        }

        #region Creator <-> controls

        private void ShowCreator(ACCBalanceCreator bc)
        {
            // The finally clears the flag even if a control rejects a value; otherwise every later
            // handler would go on returning early.
            filling = true;
            try
            {
                // Clamped to the last level listed, e.g. a saved Clevel of 7 with 5 items selects
                // index 4.
                ab_Level.SelectedIndex = Math.Min((int)bc.Clevel, ab_Level.Properties.Items.Count - 1);
                // ReportType 4 and 6 map to the first two entries and any other code to the third;
                // ReadCreator maps them back as 4, 6 and 8, so an unknown code comes back as 8.
                abType.SelectedIndex = bc.ReportType == 4 ? 0 : bc.ReportType == 6 ? 1 : 2;
                ab_DateFrom.ValidatedDate = bc.FDate;
                ab_ToDate.ValidatedDate = bc.TDate;
                // Run after both dates are set so the month pickers match them; filling is still
                // true, so the pickers do not move the dates.
                SetMonthCombos();
                ab_ActiveYear.Text = bc.ActYear;
                SelectMonyType(bc.MonyTypeId);

                abAccCodeCode.Text = bc.Code; abAccCodeName.Text = bc.CodeName;
                ab_T1Code.Text = bc.T1Code; ab_T1Name.Text = bc.T1Name;
                ab_CCCode.Text = bc.CCCode; ab_CCName.Text = bc.CCName;
                ab_CCGCode.Text = bc.CCGCode; ab_CCGName.Text = bc.CCGName;
                ab_CCMGCode.Text = bc.CCMGCode; ab_CCMGName.Text = bc.CCMGName;
                ab_PrjCode.Text = bc.PRCode; ab_PRJName.Text = bc.PRName;
                ab_UnitCode.Text = bc.UnitCode; ab_UnitName.Text = bc.UnitName;
                ab_RowT3Code.Text = bc.RowT3Code; ab_RowT3Name.Text = bc.RowT3Name;
                ab_OrgT3Code.Text = bc.DocOrgT3Code; ab_OrgT3Name.Text = bc.DocOrgT3Name;
                ab_DocDetail.Text = bc.DocDetail; ab_RowDetail.Text = bc.RowDetail;
                // Zero means no bound and shows as an empty box; ReadCreator turns an empty box
                // back into 0.
                ab_DocFromNo.Text = bc.FDocNo == 0 ? "" : bc.FDocNo.ToString();
                ab_DocToNo.Text = bc.TDocNo == 0 ? "" : bc.TDocNo.ToString();
                ab_DocControlFrom.Text = bc.FDocSetadNo; ab_ControlCodeTo.Text = bc.TDocSetadNo;
                ab_BedBesValue.Text = bc.BedBesInRow.ToString();
                ab_BedBesType.EditValue = bc.BedBesInRowType;
                ab_DocIds.Text = bc.DocIds;
                ab_MonthCode.Text = bc.MonthCodeCondition;
                txtT2IdCode.Text = bc.T2IdCode;
                // Also sets the all-types check and the summary text.
                ShowDocTypes(bc.DocTypesStr);
                // Checks only the box at ShowNErrorsType; a value of 5 or more leaves all
                // unchecked, which reads back as 0.
                for (int i = 0; i < nErrorChecks.Length; i++)
                    nErrorChecks[i].Checked = i == bc.ShowNErrorsType;

                ab_ChkT1.Checked = bc.NT1; ab_ChkT2.Checked = bc.NT2; ab_ChkT2M.Checked = bc.NT2M; ab_ChkT2D.Checked = bc.NT2D;
                ab_ChkR.Checked = bc.NT2R; ab_ChkT2B.Checked = bc.NT2B; ab_ChkRH.Checked = bc.NT2RH; ab_ChkAZ.Checked = bc.NT2AZ;
                ab_ChkF.Checked = bc.NT2F; ab_ChkUnit.Checked = bc.NUnit; ab_ChkCC.Checked = bc.NCC; ab_ChkCCG.Checked = bc.NCCF;
                ab_ChkCCMG.Checked = bc.NCCA; ab_ChkDT3.Checked = bc.NDT3; ab_chkRowT3.Checked = bc.NT3; ab_ChkPRJ.Checked = bc.NPR;
                ab_ChkDoc.Checked = bc.NEachDoc; ab_ChkEachRow.Checked = bc.NEachRow; ab_ChkDayBook.Checked = bc.NDayBook;
                ab_chkBedOnly.Checked = bc.BedOnly; ab_chkBesOnly.Checked = bc.BesOnly; ab_ChkMonthCode.Checked = bc.MonthCodeDivi;

                chkShowByGrd.Checked = bc.ShowByGrd;
                // Inverted: the check means zero remainders are hidden.
                ab_ChkNotShowZeroRemain.Checked = !bc.ShowZeroRemain;
                ab_chkShowCode2Sum.Checked = bc.ShowBalance_K_Sum;
                ab_chkShowCode4Sum.Checked = bc.ShowBalance_M_Sum;
                ab_chkUseUnion.Checked = bc.UseUnion;
                ab_PreDocs.Checked = bc.ANDPreDoc; ab_PreDocOnly.Checked = bc.PreDoc;
                ab_chkNOnly.Checked = bc.NDocOnly; ab_chkNotNOnly.Checked = bc.NoneNDocOnly;
                ab_ChkShowWrongRemainOnly.Checked = bc.ShowWrongRemainOnly;
                ab_chkDateIsUserDate.Checked = bc.DateIsUserDate;
                ab_ckContainFinalDocs.Checked = bc.WithFinalDocs;
                chkWithoutYear.Checked = bc.WithoutYear;
                chkWithOrginalDocOfUnits.Checked = bc.DocFromT3Child;
                chkDisplayIniDocsAsNormalDoc.Checked = bc.DisplayIniDocsAsNormalDoc;
                ab_chkDocNoIsControlCode.Checked = bc.DocDocNoIsControlCode;
                ab_chkDocNoIsDocId.Checked = bc.DocDocNoIsDocId;
                ab_chkMonthDocReport.Checked = bc.IsMonthDocReport;
                ab_chkISMErgedDetaildModeInMorePages.Checked = bc.IsMonthDocReportOnMorePages;
                ab_chkISMErgedT3DetaildMode.Checked = bc.IsMergedT3DetaildMode;
                ab_chkISMErgedT3OnRowsDetaildMode.Checked = bc.ISMErgedT3OnRowDetaildMode;
                ab_chkISMErgedT1DetaildMode.Checked = bc.IsMergedT1DetaildMode;
                ab_chkISMErgedT2DetaildMode.Checked = bc.IsMergedT2DetaildMode;
                ab_chkISMErgedPrjDetaildMode.Checked = bc.IsMergedPrjDetaildMode;
                ab_chkISMErgedT2MDetaildMode.Checked = bc.IsMergedT2MDetaildMode;
                ab_chkISMErgedT2RDetaildMode.Checked = bc.IsMergedT2RDetaildMode;
                ab_chkISMErgedT2BDetaildMode.Checked = bc.IsMergedT2BDetaildMode;
                ab_chkISMErgedUnitMode.Checked = bc.IsMergedUnitMode;
                ab_chkISMErgedCCDetaildMode.Checked = bc.IsMergedCCDetaildMode;
            }
            finally
            {
                filling = false;
            }
            // Outside the try so enabled states are worked out once, from the final values.
            SetEnables();
        }

        /// <summary>
        /// A setup from the controls. It starts from the setup last shown, so what the controls do not show (the
        /// unit, the credit conditions) is kept.
        /// </summary>
        private ACCBalanceCreator ReadCreator()
        {
            // Starting from a clone keeps what the controls do not expose and leaves
            // _BalanceCreator untouched until Submit.
            ACCBalanceCreator bc = _BalanceCreator != null ? _BalanceCreator.GetClone() : new ACCBalanceCreator(LogedUserT3);
            // SelectedIndex is -1 when nothing is selected; Max turns that into level 0.
            bc.Clevel = (byte)Math.Max(0, ab_Level.SelectedIndex);
            bc.ReportType = (byte)(abType.SelectedIndex == 0 ? 4 : abType.SelectedIndex == 1 ? 6 : 8);
            // The time is dropped so the period starts at midnight of the start day.
            bc.FDate = ab_DateFrom.ValidatedDate.Date;
            // To the last minute of the end day, as a new setup has it.
            bc.TDate = ab_ToDate.ValidatedDate.Date.AddDays(1).AddMinutes(-1);
            // An empty or zero year keeps the setup's ActYear instead of blanking it.
            if (ab_ActiveYear.ValueInt32 > 0)
                bc.ActYear = ab_ActiveYear.ValueInt32.ToString();
            MoneyType mt = ab_cmbMonyType.SelectedItem as MoneyType;
            // The first item and an empty selection are not MoneyType, so both give -1;
            // SelectMonyType maps any id below 1 back to that first item.
            bc.MonyTypeId = mt == null ? (short)-1 : mt.Id;

            bc.Code = abAccCodeCode.Text.Trim(); bc.CodeName = abAccCodeName.Text.Trim();
            bc.T1Code = ab_T1Code.Text.Trim(); bc.T1Name = ab_T1Name.Text.Trim();
            bc.CCCode = ab_CCCode.Text.Trim(); bc.CCName = ab_CCName.Text.Trim();
            bc.CCGCode = ab_CCGCode.Text.Trim(); bc.CCGName = ab_CCGName.Text.Trim();
            bc.CCMGCode = ab_CCMGCode.Text.Trim(); bc.CCMGName = ab_CCMGName.Text.Trim();
            bc.PRCode = ab_PrjCode.Text.Trim(); bc.PRName = ab_PRJName.Text.Trim();
            bc.UnitCode = ab_UnitCode.Text.Trim(); bc.UnitName = ab_UnitName.Text.Trim();
            bc.RowT3Code = ab_RowT3Code.Text.Trim(); bc.RowT3Name = ab_RowT3Name.Text.Trim();
            bc.DocOrgT3Code = ab_OrgT3Code.Text.Trim(); bc.DocOrgT3Name = ab_OrgT3Name.Text.Trim();
            bc.DocDetail = ab_DocDetail.Text.Trim(); bc.RowDetail = ab_RowDetail.Text.Trim();
            int no;
            // Empty or non-numeric text gives 0, which means no bound; surrounding spaces are
            // accepted by int.TryParse.
            bc.FDocNo = int.TryParse(ab_DocFromNo.Text, out no) ? no : 0;
            bc.TDocNo = int.TryParse(ab_DocToNo.Text, out no) ? no : 0;
            bc.FDocSetadNo = ab_DocControlFrom.Text.Trim(); bc.TDocSetadNo = ab_ControlCodeTo.Text.Trim();
            bc.BedBesInRow = ab_BedBesValue.ValueInt64;
            // EditValue is null when nothing is chosen; that is stored as an empty string.
            bc.BedBesInRowType = (ab_BedBesType.EditValue ?? "").ToString();
            // Stored as typed, without the trimming the other text fields get.
            bc.DocIds = ab_DocIds.Text;
            bc.MonthCodeCondition = ab_MonthCode.Text.Trim();
            bc.T2IdCode = txtT2IdCode.Text.Trim();
            // The parts of the credit code picked in the conditions (a part not picked keeps the setup's).
            bc.T2M = Picked(ab_UC_T2Conditions.T2M, bc.T2M);
            bc.T2D = Picked(ab_UC_T2Conditions.T2D, bc.T2D);
            bc.T2R = Picked(ab_UC_T2Conditions.T2R, bc.T2R);
            bc.T2B = Picked(ab_UC_T2Conditions.T2B, bc.T2B);
            bc.T2RH = Picked(ab_UC_T2Conditions.T2RH, bc.T2RH);
            bc.T2F = Picked(ab_UC_T2Conditions.T2F, bc.T2F);
            bc.T2AZ = Picked(ab_UC_T2Conditions.T2AZ, bc.T2AZ);
            // Read even when all types is checked, where it is then ignored.
            List<DocTypes> types = SelectedDocTypes();
            // With all types checked the string is empty whatever checks remain; otherwise indexes
            // are joined by commas, e.g. types 1 and 3 give "1,3". No type checked also gives an
            // empty string.
            bc.DocTypesStr = chkDocTypes.Checked ? "" : string.Join(",", types.Select(t => t.Index.ToString()));
            // The names of the same types, in the same order, for display.
            bc.doctypeNames = chkDocTypes.Checked ? "" : string.Join("، ", types.Select(t => t.NameFA));
            // FindIndex gives -1 when no box is checked and Max makes that 0; with the third box
            // checked the type is 2.
            bc.ShowNErrorsType = (byte)Math.Max(0, Array.FindIndex(nErrorChecks, c => c.Checked));

            bc.NT1 = ab_ChkT1.Checked; bc.NT2 = ab_ChkT2.Checked; bc.NT2M = ab_ChkT2M.Checked; bc.NT2D = ab_ChkT2D.Checked;
            bc.NT2R = ab_ChkR.Checked; bc.NT2B = ab_ChkT2B.Checked; bc.NT2RH = ab_ChkRH.Checked; bc.NT2AZ = ab_ChkAZ.Checked;
            bc.NT2F = ab_ChkF.Checked; bc.NUnit = ab_ChkUnit.Checked; bc.NCC = ab_ChkCC.Checked; bc.NCCF = ab_ChkCCG.Checked;
            bc.NCCA = ab_ChkCCMG.Checked; bc.NDT3 = ab_ChkDT3.Checked; bc.NT3 = ab_chkRowT3.Checked; bc.NPR = ab_ChkPRJ.Checked;
            bc.NEachDoc = ab_ChkDoc.Checked; bc.NEachRow = ab_ChkEachRow.Checked; bc.NDayBook = ab_ChkDayBook.Checked;
            bc.BedOnly = ab_chkBedOnly.Checked; bc.BesOnly = ab_chkBesOnly.Checked; bc.MonthCodeDivi = ab_ChkMonthCode.Checked;

            bc.ShowByGrd = chkShowByGrd.Checked;
            bc.ShowZeroRemain = !ab_ChkNotShowZeroRemain.Checked;
            bc.ShowBalance_K_Sum = ab_chkShowCode2Sum.Checked;
            bc.ShowBalance_M_Sum = ab_chkShowCode4Sum.Checked;
            bc.UseUnion = ab_chkUseUnion.Checked;
            bc.ANDPreDoc = ab_PreDocs.Checked; bc.PreDoc = ab_PreDocOnly.Checked;
            bc.NDocOnly = ab_chkNOnly.Checked; bc.NoneNDocOnly = ab_chkNotNOnly.Checked;
            bc.ShowWrongRemainOnly = ab_ChkShowWrongRemainOnly.Checked;
            bc.DateIsUserDate = ab_chkDateIsUserDate.Checked;
            bc.WithFinalDocs = ab_ckContainFinalDocs.Checked;
            bc.WithoutYear = chkWithoutYear.Checked;
            bc.DocFromT3Child = chkWithOrginalDocOfUnits.Checked;
            bc.DisplayIniDocsAsNormalDoc = chkDisplayIniDocsAsNormalDoc.Checked;
            bc.DocDocNoIsControlCode = ab_chkDocNoIsControlCode.Checked;
            bc.DocDocNoIsDocId = ab_chkDocNoIsDocId.Checked;
            bc.IsMonthDocReport = ab_chkMonthDocReport.Checked;
            bc.IsMonthDocReportOnMorePages = ab_chkISMErgedDetaildModeInMorePages.Checked;
            bc.IsMergedT3DetaildMode = ab_chkISMErgedT3DetaildMode.Checked;
            bc.ISMErgedT3OnRowDetaildMode = ab_chkISMErgedT3OnRowsDetaildMode.Checked;
            bc.IsMergedT1DetaildMode = ab_chkISMErgedT1DetaildMode.Checked;
            bc.IsMergedT2DetaildMode = ab_chkISMErgedT2DetaildMode.Checked;
            bc.IsMergedPrjDetaildMode = ab_chkISMErgedPrjDetaildMode.Checked;
            bc.IsMergedT2MDetaildMode = ab_chkISMErgedT2MDetaildMode.Checked;
            bc.IsMergedT2RDetaildMode = ab_chkISMErgedT2RDetaildMode.Checked;
            bc.IsMergedT2BDetaildMode = ab_chkISMErgedT2BDetaildMode.Checked;
            bc.IsMergedUnitMode = ab_chkISMErgedUnitMode.Checked;
            bc.IsMergedCCDetaildMode = ab_chkISMErgedCCDetaildMode.Checked;
            // Title and conditions are built again from the values read.
            bc.CleareDataForrefresh();
            return bc;
        }

        /// <summary>
        /// A null or empty pick keeps the setup's value, so the conditions control can change a
        /// part of the code but cannot clear it.
        /// </summary>
        private static string Picked(string picked, string kept)
        {
            return string.IsNullOrEmpty(picked) ? kept : picked;
        }

        /// <summary>
        /// The first matching item is selected. If none matches, e.g. an unknown id or a list not
        /// yet filled, the selection is left as it was.
        /// </summary>
        private void SelectMonyType(short id)
        {
            foreach (object item in ab_cmbMonyType.Properties.Items)
            {
                MoneyType mt = item as MoneyType;
                if ((mt == null && id < 1) || (mt != null && mt.Id == id))
                {
                    ab_cmbMonyType.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>The breakdowns and merged modes leave a plain balance; only that takes the column count.</summary>
        private void SetEnables()
        {
            // A breakdown per document, per row, as a day book or by month turns off the report
            // type and the code-sum checks.
            bool plain = !(ab_ChkDoc.Checked || ab_ChkEachRow.Checked || ab_ChkDayBook.Checked || ab_chkMonthDocReport.Checked);
            abType.Enabled = plain;
            ab_chkShowCode2Sum.Enabled = plain;
            ab_chkShowCode4Sum.Enabled = plain;
            // The document-type box can be edited only when the report is limited to some types.
            txtDocTypes.Enabled = !chkDocTypes.Checked;
        }

        /// <summary>Unchecks other when chk is checked (two options that exclude each other).</summary>
        private void Exclusive(object chk, CheckEdit other)
        {
            CheckEdit c = chk as CheckEdit;
            // Only a check the user turns on clears its partner. Unchecking never turns the
            // partner on, and while filling both saved values stay as they are. Enabled states are
            // refreshed every time.
            if (!filling && c != null && c.Checked && other.Checked)
                other.Checked = false;
            SetEnables();
        }

        #endregion

        #region Dates

        /// <summary>The month pickers follow the dates (without moving them).</summary>
        private void SetMonthCombos()
        {
            // The old value is restored rather than cleared, because ShowCreator calls this while
            // filling and must stay filling afterward.
            bool was = filling;
            filling = true;
            // Months 1 to 12 map to indexes 0 to 11; with filling set, the index change handlers
            // do not move the dates.
            ab_CmbDateFrom.SelectedIndex = ab_DateFrom.ValidatedDateHS.Month - 1;
            ab_cmbDateTo.SelectedIndex = ab_ToDate.ValidatedDateHS.Month - 1;
            filling = was;
        }

        private void ab_CmbDateFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling || ab_CmbDateFrom.SelectedIndex < 0) return;
            // The start moves to the first day of the picked month, same year; e.g. index 2 gives
            // day 1 of month 3.
            ab_DateFrom.ValidatedDateHS = new HSDate(ab_DateFrom.ValidatedDateHS.Year, ab_CmbDateFrom.SelectedIndex + 1, 1);
        }

        private void ab_cmbDateTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling || ab_cmbDateTo.SelectedIndex < 0) return;
            // The end moves to the last day of the picked month, same year.
            ab_ToDate.ValidatedDateHS = new HSDate(ab_ToDate.ValidatedDateHS.Year, ab_cmbDateTo.SelectedIndex + 1, 1).LastDayOfMonth;
        }

        private void ab_DateFrom_Validated(object sender, EventArgs e)
        {
            // Once the user leaves a date, the month pickers are brought in line with it.
            SetMonthCombos();
        }

        private void ab_ToDate_Validated(object sender, EventArgs e)
        {
            SetMonthCombos();
        }

        /// <summary>A month's summary: the period ends with the month it starts in.</summary>
        private void ab_chkMonthDocReport_CheckedChanged(object sender, EventArgs e)
        {
            // Only the user's check moves the end date, to the last day of the start month, e.g. a
            // start in month 7 ends on the last day of month 7; a loaded setup keeps its saved
            // end.
            if (!filling && ab_chkMonthDocReport.Checked)
                ab_ToDate.ValidatedDateHS = ab_DateFrom.ValidatedDateHS.LastDayOfMonth;
            SetMonthCombos();
            SetEnables();
        }

        #endregion

        #region Options

        private void ab_chkISMErgedCHK_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one merged mode unchecks the rest. Each of them fires this handler again,
            // but as unchecked it changes nothing. Unchecking leaves the others as they are.
            CheckEdit chk = sender as CheckEdit;
            if (!filling && chk != null && chk.Checked)
                foreach (CheckEdit other in mergedChecks.Where(c => c != chk))
                    other.Checked = false;
        }

        private void ab_chkISMErgedUnitMode_CheckedChanged(object sender, EventArgs e)
        {
            // The unit mode follows the same one-of-many rule.
            ab_chkISMErgedCHK_CheckedChanged(sender, e);
        }

        private void ab_chkISMErgedT3DetaildModeInMorePages_CheckedChanged(object sender, EventArgs e)
        {
            SetEnables();
        }

        /// <summary>
        /// Each handler of a pair names the other, so the exclusion holds whichever of the two is
        /// checked.
        /// </summary>
        private void ab_ChkDoc_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_ChkEachRow); }
        private void ab_ChkEachRow_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_ChkDoc); }
        private void ab_chkBedOnly_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_chkBesOnly); }
        private void ab_chkBesOnly_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_chkBedOnly); }
        private void ab_PreDocOnly_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_PreDocs); }
        private void ab_PreDocs_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_PreDocOnly); }
        private void ab_chkNOnly_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_chkNotNOnly); }
        private void ab_chkNneNOnly_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_chkNOnly); }
        private void ab_chkDocNoIsControlCode_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_chkDocNoIsDocId); }
        private void ab_chkDocNoIsDocId_CheckedChanged(object sender, EventArgs e) { Exclusive(sender, ab_chkDocNoIsControlCode); }
        /// <summary>
        /// These only refresh enabled states.
        /// </summary>
        private void ab_ChkT1_CheckedChanged(object sender, EventArgs e) { SetEnables(); }
        private void ab_ChkDayBook_CheckedChanged(object sender, EventArgs e) { SetEnables(); }
        private void chkShowByGrd_CheckedChanged(object sender, EventArgs e) { SetEnables(); }
        private void abType_SelectedIndexChanged(object sender, EventArgs e) { SetEnables(); }
        private void ab_Level_SelectedIndexChanged(object sender, EventArgs e) { SetEnables(); }

        private void ab_BedBesValue_Enter(object sender, EventArgs e)
        {
            // The whole number is selected, so typing replaces it.
            ab_BedBesValue.SelectAll();
        }

        private void xtraScrollableControl2_Resize(object sender, EventArgs e)
        {
            // The breakdown checks keep the width of the scrolling panel.
            tableLayoutPanel1.Width = xtraScrollableControl2.ClientSize.Width;
        }

        /// <summary>The level's glyph button chooses how cash-document errors are shown (ShowNErrorsType).</summary>
        private void ab_Level_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph button opens the popup; the editor's other buttons are ignored here.
            if (e.Button.Kind != ButtonPredefines.Glyph) return;
            popNCODEErrorType.Visible = true;
            popNCODEErrorType.BringToFront();
            popNCODEErrorType.Focus();
        }

        private void btnchkNERROK_Click(object sender, EventArgs e)
        {
            // The chosen type is shown only as a caption here; ReadCreator reads it from the
            // checks themselves. The caption is set only when a second button exists.
            int type = Math.Max(0, Array.FindIndex(nErrorChecks, c => c.Checked));
            if (ab_Level.Properties.Buttons.Count > 1)
                ab_Level.Properties.Buttons[1].Caption = type.ToString();
            popNCODEErrorType.Visible = false;
        }

        private void popNCODEErrorType_Leave(object sender, EventArgs e)
        {
            // Leaving closes the popup without updating the caption; the checks keep whatever was
            // toggled.
            popNCODEErrorType.Visible = false;
        }

        #endregion

        #region Document types

        private List<DocTypes> SelectedDocTypes()
        {
            // Returned in check order; checks without an int Tag are skipped.
            return docTypeChecks.Where(c => c.Checked && c.Tag is int).Select(c => (DocTypes)(int)c.Tag).ToList();
        }

        private void ShowDocTypes(string docTypesStr)
        {
            // Null counts as empty, empty entries are dropped and parts are trimmed, so "1, 3,"
            // selects types 1 and 3.
            List<string> ids = (docTypesStr ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            foreach (CheckEdit c in docTypeChecks)
                c.Checked = c.Tag is int && ids.Contains(((int)c.Tag).ToString());
            // An empty list means every type: all checks are cleared and the all-types check is
            // set.
            chkDocTypes.Checked = ids.Count == 0;
            // Shows the stored index string itself, not the type names.
            txtDocTypes.Text = ids.Count == 0 ? AllDocTypesText : docTypesStr;
        }

        private void OpenDocTypes()
        {
            // While all types is checked, the popup stays closed.
            if (chkDocTypes.Checked) return;
            popDocTypes.Visible = true;
            popDocTypes.BringToFront();
            // Focus goes to the first check, whose KeyDown handles Enter and Escape.
            chDT00.Focus();
        }

        private void txtDocTypes_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { OpenDocTypes(); }
        private void txtDocTypes_MouseClick(object sender, MouseEventArgs e) { OpenDocTypes(); }

        private void txtDocTypes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
                OpenDocTypes();
        }

        private void chDT00_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the checks. Escape only hides the popup, leaving the checks as
            // toggled.
            if (e.KeyCode == Keys.Enter)
                btnDocTypeOK_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                popDocTypes.Visible = false;
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit c in docTypeChecks) c.Checked = true;
        }

        private void btnRevers_Click(object sender, EventArgs e)
        {
            foreach (CheckEdit c in docTypeChecks) c.Checked = !c.Checked;
        }

        /// <summary>None or all of the types checked is every document.</summary>
        private void btnDocTypeOK_Click(object sender, EventArgs e)
        {
            List<DocTypes> types = SelectedDocTypes();
            popDocTypes.Visible = false;
            // All checks ticked collapses to an empty string, the same as none ticked, so
            // ShowDocTypes sets the all-types check and clears the list.
            ShowDocTypes(types.Count == docTypeChecks.Length ? "" : string.Join(",", types.Select(t => t.Index.ToString())));
            SetEnables();
        }

        private void chkDocTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Turning all types on clears the single checks; turning it off leaves them empty
            // until the popup is used.
            if (!filling && chkDocTypes.Checked)
            {
                foreach (CheckEdit c in docTypeChecks) c.Checked = false;
                txtDocTypes.Text = AllDocTypesText;
            }
            SetEnables();
        }

        #endregion

        #region Code pickers (F3: the name of the code typed, F4/close: clear)

        /// <summary>
        /// The close button clears both boxes. Any other button looks up the name of the trimmed
        /// code. An empty code or no lookup changes nothing, and a code not found gives an empty
        /// name.
        /// </summary>
        private static void Pick(ButtonPressedEventArgs e, BaseEdit code, BaseEdit name, Func<string, string> nameOf)
        {
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                code.Text = "";
                name.Text = "";
                return;
            }
            string c = code.Text.Trim();
            if (c.Length == 0 || nameOf == null) return;
            name.Text = nameOf(c) ?? "";
        }

        private void abAccCodeName_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Looked up by code only; the T1 and project lookups also pass the user's T3 Id.
            Pick(e, abAccCodeCode, abAccCodeName, c => { AccCode a = AccCode.LoadByCode(c); return a == null ? null : a.Name; });
        }

        private void ab_T1Name_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pick(e, ab_T1Code, ab_T1Name, c => { T1 t = T1.LoadByCode(LogedUserT3.Id, c); return t == null ? null : t.Name; });
        }

        private void ab_CCName_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pick(e, ab_CCCode, ab_CCName, c => { CostCenter cc = CostCenter.LoadByCode(c); return cc == null ? null : cc.Name; });
        }

        private void ab_PRJName_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pick(e, ab_PrjCode, ab_PRJName, c => { Project p = Project.LoadByCode(LogedUserT3.Id, c); return p == null ? null : p.Name; });
        }

        private void ab_OrgT3Name_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pick(e, ab_OrgT3Code, ab_OrgT3Name, c => { T3 t = T3.GetBy(c); return t == null ? null : t.Name; });
        }

        private void ab_T3OnRowName_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Pick(e, ab_RowT3Code, ab_RowT3Name, c => { T3 t = T3.GetBy(c); return t == null ? null : t.Name; });
        }

        private void ab_UnitName_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // No lookup is given, so only the close button does anything.
            Pick(e, ab_UnitCode, ab_UnitName, null);
        }

        #endregion

        #region Panel

        private void UC_ACCBalanceCreator_Load(object sender, EventArgs e)
        {
            // Skipped when not at runtime, so no data is loaded in the designer.
            if (!BELDEVAN.RUNTIME) return;
            ab_cmbMonyType.Properties.Items.Clear();
            // Added first, so index 0 is always the all-currencies item.
            ab_cmbMonyType.Properties.Items.Add(AllMonyTypesText);
            try
            {
                foreach (MoneyType mt in MoneyType.GetFullList(LogedUserT3.Id))
                    ab_cmbMonyType.Properties.Items.Add(mt);
            }
            catch (Exception ex)
            {
                // A failed load leaves only the all item; the panel goes on loading.
                CallSendError(ex.Message);
            }
            cmbLastRPTList.Properties.Items.Clear();
            cmbLastRPTList.Properties.Items.AddRange(BCLastList.InstanceList().ToArray());
            // Index 0 is selected while filling, so the first recent entry does not replace the
            // setup given to the panel.
            filling = true;
            cmbLastRPTList.SelectedIndex = 0;
            filling = false;
            // Runs after the currency combo is filled, so SelectMonyType can find the saved
            // currency.
            ShowCreator(_BalanceCreator ?? new ACCBalanceCreator(LogedUserT3));
        }

        private void cmbLastRPTList_SelectedIndexChanged(object sender, EventArgs e)
        {
            BCLastList item = cmbLastRPTList.SelectedItem as BCLastList;
            // Items that are not BCLastList and entries without a setup are ignored.
            if (filling || item == null || item.Bc == null) return;
            // Set through the property so the controls show it; a clone, so edits do not touch the
            // list entry.
            BalanceCreator = item.Bc.GetClone();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (sfd_SaveRpt.ShowDialog(this) != DialogResult.OK) return;
            // Saves what the controls show now, without the date check and without changing
            // _BalanceCreator.
            Serializer.SerializeWithComperss(sfd_SaveRpt.FileName, ReadCreator());
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (ofd_LoadRpt.ShowDialog(this) != DialogResult.OK) return;
            ACCBalanceCreator bc = Serializer.DeSeriallizeCompressdSafe<ACCBalanceCreator>(ofd_LoadRpt.FileName);
            // A null result is reported as a wrong file and the current setup stays.
            if (bc == null)
                CallSendError("فايل انتخاب شده شروط گزارش ويژه حساب\u200cها نيست");
            else
                BalanceCreator = bc;
        }

        private void Submit_Click(object sender, EventArgs e)
        {
            SubmitData();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Null tells the caller nothing was chosen.
            _BalanceCreator = null;
            Close();
        }

        #endregion
    }
}
