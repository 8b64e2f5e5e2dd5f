/*
 * Runs a budget appropriation editor: the load handler fills the grid from
 * BgtAppropriation.LoadAppropriations, and the editors above the grid either show the focused row
 * or collect a new or edited one. Add or Edit enables the editors, OK checks the inputs and writes
 * them into a new or existing list row marked MustSave, and Save sends every marked row to the
 * backend. The flags SelectedAppChanged and needToChange decide whether OK appends or updates.
 * Payments are the "Payments" detail rows of each appropriation. Document creation for either
 * level requires a saved row, and a payment document also requires the parent's document. Excel
 * export writes the in-memory list to a fixed file name in the folder chosen through browseButton.
 */
#region
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.DATA.Types;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using RATES.BL.ORG;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using Client = RATES.BL.Helper.BELDEVAN.Client;
using RATES.BL.BGT;
using RATES.BL.Acc;
using RATES.UI.BGT.Forms;
using OfficeOpenXml;
using RATES.UI.ACC.Controls;

#endregion

namespace RATES.UI.BGT.Controls
{
    public partial class UC_BGT_Appropriation : TELVEVIO.UI.Controls.BaseControl
    {
        #region Constructor
        /// <summary>
        /// Builds the designer layout first, so every editor, bar item and event hook exists before
        /// the caption is set.
        /// </summary>
        public UC_BGT_Appropriation()
        {
            InitializeComponent();
            LableText = "تخصيص بودجه";
        }
        #endregion
        
        #region Methods...
        /// <summary>
        /// Validates the editors and then either appends a new BgtAppropriation or overwrites the
        /// selected one. In both cases the row is marked MustSave, so it reaches the backend only
        /// when iSave runs. After that the editors are disabled again and the grid focus moves to
        /// the last row.
        /// </summary>
        private void OK()
        {
            #region Check Inputs
            // Any empty field, a missing selection or a non-positive amount rejects the input. The
            // project counts as required only while ProjectSelector is enabled, which depends on
            // the T2 chosen. For example, an approved amount of 0 fails here even when every other
            // field is filled.
            if (ApplicantT3.SelectedItem == null ||
                RequestedAmount.Text == "" ||
                UserDate.Text == "" ||
                t2Selector1.SelectedItem == null ||
                cmbAppType.SelectedIndex == -1 ||
                ApprovedAmount.Text == "" ||
                AppropriationState.SelectedState == null ||
                AppropriationBase.SelectedBase == null ||
                RequestedAmount.ValueDouble <= 0 ||
                ApprovedAmount.ValueDouble <= 0 ||
                (ProjectSelector.Enabled && ProjectSelector.SelectedItem == null))
            {
                CallSendError("تمامي فيلدها را پر کنيد.");
                return;
            }

            // The date may not lie after today and must fall in the client's current four-digit
            // year. UserDate_Leave applies the same rule on focus loss, but this check runs again
            // in case the field was never left.
            if (UserDate.ValidatedDateHS > HSDate.Now ||
                UserDate.ValidatedDateHS.Year != Client.CurrenClientYear4Char)
            {
                CallSendError("تاريخ نا معتبر است.");
                return;
            }

            // Both codes are expected to have at least three characters, because Substring(0, 3)
            // throws otherwise. With a logged-in unit code "ABC10", "ABC25" passes, "ABD25" fails
            // on the prefix, and "ABC10" fails because it is the user's own unit.
            if (ApplicantT3.SelectedItem.Code.Substring(0, 3) != Client.LogedUserT3.Code.Substring(0, 3) ||
                ApplicantT3.SelectedItem.Code == Client.LogedUserT3.Code)
            {
                CallSendError("واحد انتخاب شده معتبر نيست.");
                return;
            }
            #endregion

            #region Set Appropriation parameters
            // Both flags are false only after iAdd, so only that path appends a new row. The
            // focus-change handler sets SelectedAppChanged, and iEdit sets needToChange, so either
            // one routes OK to update the focused row instead.
            if (!SelectedAppChanged && !needToChange)
            {
                // Year keeps the characters at index 2 and 3 of the date text. A text beginning
                // with "1234" therefore gives the byte 34. Type is the combo's index, so 0 or 1
                // for its two items.
                var bgtAppropriation = new BgtAppropriation
                    {
                        MustSave = true,
                        ApplicantT3 = ApplicantT3.SelectedItem,
                        RequestedAmount = RequestedAmount.ValueDouble,
                        Detail = Detail.Text,
                        Type = Convert.ToByte(cmbAppType.SelectedIndex),
                        ProjectId = !ProjectSelector.Enabled
                                        ? 0
                                        : ProjectSelector.SelectedItem.Id,
                        ControlCode = txtControlCode.Text,
                        Date = UserDate.ValidatedDate,
                        T2 = t2Selector1.SelectedItem,
                        ApprovedAmount = ApprovedAmount.ValueDouble,
                        AppropriationState = AppropriationState.SelectedState,
                        AppropriationBase = AppropriationBase.SelectedBase,
                        Year = Convert.ToByte(UserDate.Text.Substring(2, 2)),
                        UserId = Client.IDofLogedUser
                    };

                // The row is only added to the in-memory list bound to the grid. A refresh before
                // iSave discards it, because RefreshDataSource replaces the whole list.
                Appropriations.Add(bgtAppropriation);
            }
            else
            {
                // SelectedAppropriation reads the grid selection. If nothing is selected and
                // nothing was cached, there is no row to update and the inputs are dropped without
                // a message.
                if (SelectedAppropriation == null) return;
                SelectedAppropriation.ApplicantT3 = ApplicantT3.SelectedItem;
                // The foreign-key ids T3Id and T2Id are set next to the object references, unlike
                // in the new-row path above.
                SelectedAppropriation.T3Id = ApplicantT3.SelectedItem.Id;
                SelectedAppropriation.RequestedAmount = RequestedAmount.ValueDouble;
                SelectedAppropriation.Detail = Detail.Text;
                SelectedAppropriation.Type = Convert.ToByte(cmbAppType.SelectedIndex);
                // After Edit, ProjectId is 0 whenever the project selector is disabled, which is its
                // state unless the chosen T2 has one of the credit source codes listed in
                // t2Selector1_SelectedItemChanged. A row confirmed without Edit keeps its ProjectId.
                SelectedAppropriation.ProjectId = !ProjectSelector.Enabled
                                        ? (SelectedAppChanged ? SelectedAppropriation.ProjectId : 0)
                                        : ProjectSelector.SelectedItem.Id;
                SelectedAppropriation.ControlCode = txtControlCode.Text;
                SelectedAppropriation.Date = UserDate.ValidatedDate;
                SelectedAppropriation.T2 = t2Selector1.SelectedItem;
                SelectedAppropriation.T2Id = t2Selector1.SelectedItem.Id;
                SelectedAppropriation.ApprovedAmount = ApprovedAmount.ValueDouble;
                SelectedAppropriation.AppropriationState = AppropriationState.SelectedState;
                SelectedAppropriation.AppropriationBase = AppropriationBase.SelectedBase;
                // This uses the same two-digit year rule as the new-row path, so an edited date
                // also moves the row's Year.
                SelectedAppropriation.Year = Convert.ToByte(UserDate.Text.Substring(2, 2));
                SelectedAppropriation.UserId = Client.IDofLogedUser;
                // Setting MustSave again makes iSave pick the row up. It also makes iPay and
                // iCreateBgtDoc refuse the row until it has been saved.
                SelectedAppropriation.MustSave = true;
            }
            #endregion

            #region Id...
            // This locks the form back into view mode. Only Add or Edit re-enables the editors,
            // which prevents a second OK from changing the row by accident.
            ApplicantT3.Enabled = false;
            RequestedAmount.Enabled = false;
            Detail.Enabled = false;
            cmbAppType.Enabled = false;
            ProjectSelector.Enabled = false;
            txtControlCode.Enabled = false;
            UserDate.Enabled = false;
            t2Selector1.Enabled = false;
            ApprovedAmount.Enabled = false;
            AppropriationState.Enabled = false;
            AppropriationBase.Enabled = false;
            
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox4.Enabled = false;
            #endregion

            grdAppropriations.RefreshDataSource();
            // Focus moves to the last row, which is where a newly added row lands. If the focused
            // row changes, gridView1_FocusedRowChanged reloads that row into the editors and sets
            // SelectedAppChanged.
            gridView1.FocusedRowHandle = Appropriations.Count - 1;
        }

        /// <summary>
        /// Clears the editors and the cached selection, then reloads the list from the backend for
        /// the client's year and the logged-in unit. Any row still marked MustSave is lost because
        /// the list object is replaced.
        /// </summary>
        private void RefreshDataSource()
        {
            #region Clear...
            ApplicantT3.SelectedItem = null;
            RequestedAmount.ValueDouble = 0;
            Detail.Text = "";
            cmbAppType.SelectedIndex = -1;
            ProjectSelector.SelectedItem = null;
            txtControlCode.Text = "";
            UserDate.Text = "";
            t2Selector1.SelectedItem = null;
            ApprovedAmount.ValueDouble = 0;
            // Passing null to SetDataSource empties the state and base selectors, which is the
            // same way iAdd clears them.
            AppropriationState.SetDataSource(null);
            AppropriationBase.SetDataSource(null);
            SelectedAppropriation = null;
            #endregion

            Appropriations = BgtAppropriation.LoadAppropriations(Client.CurrenClientYear, Client.LogedUserT3Id);
            // The grid is re-bound to the new list object. RefreshDataSource alone would keep
            // showing the old list.
            grdAppropriations.DataSource = Appropriations;
            grdAppropriations.RefreshDataSource();
            gridView1.FocusedRowHandle = Appropriations.Count - 1;
        }

        /// <summary>
        /// Stores the id returned by the backend and clears MustSave, so a later iSave skips the
        /// row. If SaveAppropriation throws, neither assignment runs and the row stays pending.
        /// </summary>
        private void Save(BgtAppropriation appToSave)
        {
            appToSave.Id = BgtAppropriation.SaveAppropriation(appToSave);
            appToSave.MustSave = false;
        }

        /// <summary>
        /// Writes every row of the in-memory list into RATES_Appropriation.xlsx in SelectedPath.
        /// Row 1 holds the headers and row i + 2 holds list item i. Unsaved rows are exported as
        /// well.
        /// </summary>
        private void CreateExcel()
        {
            if (SelectedPath == null)
            {
                CallSendError("مسير ذخيره‌سازي فايل را مشخص کنيد.");
                return;
            }

            string fileName = "RATES_Appropriation.xlsx";
            string filePath = System.IO.Path.Combine(SelectedPath, fileName);

            try
            {
                // Any existing file is deleted first so that ExcelPackage starts from an empty
                // workbook. If the delete fails, for example because another program has the file
                // open, the method reports the error and stops.
                if (System.IO.File.Exists(filePath))
                {
                    System.IO.File.Delete(filePath);
                }
            }
            catch (Exception ex)
            {
                CallSendError("لطفاً فايل مورد نظر را ببنديد" + Environment.NewLine + ex.Message);
                StopWaitForm();
                return;
            }
            
            try
            {

                using (ExcelPackage p = new ExcelPackage(new System.IO.FileInfo(filePath)))
                {
                    ExcelWorksheet ws = p.Workbook.Worksheets.Add("Sheet1");
                    ws.View.RightToLeft = true;
                    ws.View.ShowGridLines = false;
                    #region Sheet Style
                    // The header range covers the 21 columns A to U, one per exported field.
                    ws.Cells["A1:U1"].Style.Font.SetFromFont(new Font("RAFont3TAH", 9));
                    ws.Cells["A1:U1"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                    ws.Cells["A1:U1"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(192, 192, 192));
                    ws.Cells["A1:U1"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    ws.Cells["A:U"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    ws.Row(1).Height = 21;
                    #endregion

                    #region Data

                    {
                        #region Headers

                        ws.Cells["A1"].Value = "نام واحد";
                        ws.Cells["B1"].Value = "کد واحد";
                        ws.Cells["C1"].Value = "مبلغ درخواستي";
                        ws.Cells["D1"].Value = "شرح";
                        ws.Cells["E1"].Value = "تاريخ کاربر";
                        ws.Cells["F1"].Value = "تفصيل دو";
                        ws.Cells["G1"].Value = "منبع";
                        ws.Cells["H1"].Value = "نام منبع";
                        ws.Cells["I1"].Value = "رديف دستگاه";
                        ws.Cells["J1"].Value = "برنامه";
                        ws.Cells["K1"].Value = "رديف متمرکز";
                        ws.Cells["L1"].Value = "فصل";
                        ws.Cells["M1"].Value = "از محل";
                        ws.Cells["N1"].Value = "دوره";
                        ws.Cells["O1"].Value = "مبلغ مصوب";
                        ws.Cells["P1"].Value = "پرداخت نشده";
                        ws.Cells["Q1"].Value = "کد کنترل";
                        ws.Cells["R1"].Value = "وضعيت تخصيص";
                        ws.Cells["S1"].Value = "مبناي تخصيص";
                        ws.Cells["T1"].Value = "شناسه سند";
                        ws.Cells["U1"].Value = "نوع تخصیص";
                        #endregion

                        #region Rows
                        for (int i = 0; i < Appropriations.Count; i++)
                        {
                            #region Row Style

                            // rowStyle first holds the whole row range and is then reused as the
                            // single-cell address for each field. For list index 0 the range is
                            // "A2:U2".
                            string rowStyle = "A" + (i + 2).ToString() + ":U" + (i + 2).ToString();
                            ws.Cells[rowStyle].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;

                            ws.Row(i + 2).Height = 20;

                            // The colour alternates by list index: index 0, which is sheet row 2,
                            // gets the first colour, and index 1 gets the second.
                            if (isEven(i))
                            {
                                ws.Cells[rowStyle].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(250, 242, 223));
                            }
                            else
                            {
                                ws.Cells[rowStyle].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(235, 245, 250));
                            }
                            ws.Row(i + 2).Style.Font.SetFromFont(new Font("RAFont3TAH", 9));

                            #endregion

                            #region Assigning...

                            // The unit, T2, state and base cells are filled only when the related
                            // object exists. Otherwise those cells stay empty but keep the row
                            // fill.
                            if (Appropriations[i].ApplicantT3 != null)
                            {
                                rowStyle = "A" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].ApplicantT3.Name;

                                rowStyle = "B" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].ApplicantT3.Code;
                            }

                            rowStyle = "C" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].RequestedAmount;
                            // Amount cells keep their numeric value and only show thousands
                            // separators, so the sheet can still sum them.
                            ws.Cells[rowStyle].Style.Numberformat.Format = "#,##0";

                            rowStyle = "D" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].Detail;

                            rowStyle = "E" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].PersianDate;

                            if (Appropriations[i].T2 != null)
                            {
                                rowStyle = "F" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.T2MasterId;

                                rowStyle = "G" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.CreditSourceCode;

                                rowStyle = "H" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.CreditSourceName;

                                rowStyle = "I" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.CreditRowCode;

                                rowStyle = "J" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.CreditProgramCode;

                                rowStyle = "K" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.CreditRowHCode;

                                rowStyle = "L" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.T2FCode;

                                rowStyle = "M" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.CreditAZCode;

                                rowStyle = "N" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].T2.Year;
                            }

                            rowStyle = "O" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].ApprovedAmount;
                            ws.Cells[rowStyle].Style.Numberformat.Format = "#,##0";

                            rowStyle = "P" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].Remain;
                            ws.Cells[rowStyle].Style.Numberformat.Format = "#,##0";

                            rowStyle = "Q" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].ControlCode;

                            if (Appropriations[i].AppropriationState != null)
                            {
                                rowStyle = "R" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].AppropriationState.Name;
                            }

                            if (Appropriations[i].AppropriationBase != null)
                            {
                                rowStyle = "S" + (i + 2).ToString();
                                ws.Cells[rowStyle].Value = Appropriations[i].AppropriationBase.Name;
                            }

                            rowStyle = "T" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].DocId;

                            rowStyle = "U" + (i + 2).ToString();
                            ws.Cells[rowStyle].Value = Appropriations[i].TypeName;
                            #endregion
                        }
                        #endregion

                        #region Footer
                        // AutoFit runs on columns 1 to 20 only.
                        for (int i = 1; i < 21; i++)
                        {
                            ws.Column(i).AutoFit();
                        }

                        // Borders cover the header plus one row per list item. Five appropriations
                        // give the range "A1:U6".
                        string footerStyle = "A1:U" + (Appropriations.Count + 1).ToString();

                        ws.Cells[footerStyle].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ws.Cells[footerStyle].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ws.Cells[footerStyle].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ws.Cells[footerStyle].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                        #region Hide Columns

                        // Collects the captions of grid columns that are currently not visible.
                        // With the designer settings these are the eight T2 detail columns, whose
                        // captions match headers G to N.
                        var x = new List<string>();
                        foreach(DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                        {
                            if(!col.Visible)
                            {
                                x.Add(col.Caption);
                            }
                        }

                        // Sheet columns 20 down to 1 are matched by header text against the hidden
                        // captions. Each match hides that sheet column, so the file follows the
                        // grid's column choice.
                        for(int i = 20; i>0; i--)
                        {
                            string fieldName = ws.Cells[1, i].Value.ToString();
                            foreach(string header in x)
                            {
                                if(header == fieldName)
                                {
                                    ws.Column(i).Hidden = true;
                                    break;
                                }
                            }
                        }
                        #endregion


                        #endregion
                    }

                    #endregion

                    // The success message is shown before p.Save writes the file. If Save throws,
                    // the catch below reports that error afterwards.
                    CallSendMessage("فايل مورد نظر با موفقيت ذخيره شد.");

                    p.Save();
                }
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
                StopWaitForm();

            }
        }
        /// <summary>
        /// Treats every number whose remainder modulo 2 is not 1 as even. The row indexes passed
        /// here start at 0 and are never negative.
        /// </summary>
        private bool isEven(int number)
        {
            return ((number % 2 == 1) ? false : true);
        }

        #endregion

        #region Events...
        /// <summary>
        /// Sets the default date, loads the list for the client's year and the logged-in unit, and
        /// binds it to the grid. t2Selector1 and ProjectSelector start disabled because the unit
        /// and T2 handlers enable them only after a selection.
        /// </summary>
        private void UC_BGT_Appropriation_Load(object sender, EventArgs e)
        {
            // When the client's year is the current year the default is today; otherwise it is
            // Client.LastOfYear, so the default date always passes the year check in OK.
            UserDate.ValidatedDateHS = (Client.CurrenClientYear4Char == HSDate.Now.Year) ?
                                     HSDate.Now : Client.LastOfYear;
            Appropriations = BgtAppropriation.LoadAppropriations(Client.CurrenClientYear, Client.LogedUserT3Id);
            grdAppropriations.DataSource = Appropriations;
            t2Selector1.Enabled = false;
            gridView2.ViewCaption = "پرداخت‌ها";
            grdAppropriations.RefreshDataSource();
            // Focus moves to the last loaded row. If the list is empty, this sets the focused
            // handle to -1.
            gridView1.FocusedRowHandle = Appropriations.Count - 1;
            ProjectSelector.Enabled = false;
        }

        /// <summary>
        /// Frees the designer's component container, which owns barManager_1 and imageList1, before
        /// the base control disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// T2 choices depend on the unit, so a user-made unit change clears the old T2 and limits
        /// t2Selector1 to the new unit's id. While a grid row is loading (SelectedAppChanged true),
        /// the T2 is kept so the row's own T2 survives.
        /// </summary>
        private void ApplicantT3_SelectedItemChanged(RATES.UI.ORG.Controls.T3.T3Selector control, T3 item)
        {
            if (!SelectedAppChanged)
            {
                t2Selector1.SelectedItem = null;
            }
            if (ApplicantT3.SelectedItem == null)
            {
                // Without a unit there is nothing to filter T2s by, so T2 selection stays locked.
                t2Selector1.Enabled = false;
                return;
            }
            t2Selector1.T3Id = ApplicantT3.SelectedItem.Id;
            t2Selector1.Enabled = true;
        }

        /// <summary>
        /// The project selector is enabled only for T2s whose credit source code is one of the
        /// three listed. OK demands a project exactly when this makes the selector enabled.
        /// </summary>
        private void t2Selector1_SelectedItemChanged(RATES.UI.CRDT.Controls.T2Selector control, T2 item)
        {
            ProjectSelector.Enabled = t2Selector1.SelectedItem != null &&
                                      (t2Selector1.SelectedItem.CreditSourceCode == "21" ||
                                       t2Selector1.SelectedItem.CreditSourceCode == "22" ||
                                       t2Selector1.SelectedItem.CreditSourceCode == "23");
        }

        private void AppropriationState_SelectedItemChanged(UC_BGT_SelectAppropriationState control, BgtAppropriationStates item)
        {
        }

        /// <summary>
        /// The folder dialog opens only while the base panel is enabled. The chosen path goes
        /// through the SelectedPath setter, which also updates the button text.
        /// </summary>
        private void browseButton_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (pnlBase.Enabled)
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog { ShowNewFolderButton = true };
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedPath = folderDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// On focus loss an invalid date is reported and replaced with the same default used at
        /// load. An empty value, a future date or a date outside the client's year all count as
        /// invalid.
        /// </summary>
        private void UserDate_Leave(object sender, EventArgs e)
        {
            if (UserDate.ValidatedDateHS.ToString() == "" ||
                UserDate.ValidatedDateHS > HSDate.Now ||
                UserDate.ValidatedDateHS.Year != Client.CurrenClientYear4Char)
            {
                CallSendError("تاريخ نا معتبر است.");
                UserDate.ValidatedDateHS = (Client.CurrenClientYear4Char == HSDate.Now.Year) ?
                                         HSDate.Now : Client.LastOfYear;
            }
        }
        
        /// <summary>
        /// Sends every row marked MustSave to the backend, one call per row. If a call throws, the
        /// rows before it are already saved and cleared, while that row and the later ones stay
        /// pending for the next attempt.
        /// </summary>
        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool haveToSave = false;
            StartWaitForm();
            try
            {
                if (Appropriations.Count == 0)
                {
                    CallSendError("اطلاعات تأييد شده‌اي براي ذخيره موجود نيست.");
                }
                else
                {
                    foreach (BgtAppropriation u in Appropriations)
                    {
                        if (u.MustSave)
                        {
                            Save(u);
                            haveToSave = true;
                        }
                    }
                    // If no row was pending, the user gets the same message as for an empty list.
                    // needToChange is reset only when at least one row was saved.
                    if (!haveToSave)
                    {
                        CallSendError("اطلاعات تأييد شده‌اي براي ذخيره موجود نيست.");
                    }
                    else
                    {
                        needToChange = false;
                        CallSendMessage("ذخيره اطلاعات با موفقيت انجام شد.");
                    }
                }
            }
            catch (Exception exc)
            {
                CallSendError("ذخيره اطلاعات با مشکل مواجه شد." + exc.Message.ToString());
            }
            
            StopWaitForm();
        }

        private void iRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshDataSource();
        }

        /// <summary>
        /// Shows the newly focused appropriation in the editors in read-only mode. Setting
        /// SelectedAppChanged first means that a following OK updates this row, and it keeps the
        /// unit handler from clearing the T2 that is assigned after the unit.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (SelectedAppropriation == null) return;
            needToChange = false;
            SelectedAppChanged = true;
            ApplicantT3.SelectedItem = SelectedAppropriation.ApplicantT3;
            RequestedAmount.ValueDouble = SelectedAppropriation.RequestedAmount;
            Detail.Text = SelectedAppropriation.Detail;
            cmbAppType.SelectedIndex = SelectedAppropriation.Type;
            // This reads the backing field, which the SelectedAppropriation getter call just above
            // has refreshed from the grid selection.
            ProjectSelector.SelectedItem = selectedAppropriation.Project;
            txtControlCode.Text = SelectedAppropriation.ControlCode;
            UserDate.Text = SelectedAppropriation.PersianDate;
            t2Selector1.SelectedItem = SelectedAppropriation.T2;
            ApprovedAmount.ValueDouble = SelectedAppropriation.ApprovedAmount;
            // The state and base selectors are filled through SetDataSource with the row's own
            // values, not through SelectedState or SelectedBase.
            AppropriationState.SetDataSource(SelectedAppropriation.AppropriationState);
            AppropriationBase.SetDataSource(SelectedAppropriation.AppropriationBase);

            ApplicantT3.Enabled = false;
            RequestedAmount.Enabled = false;
            Detail.Enabled = false;
            cmbAppType.Enabled = false;
            ProjectSelector.Enabled = false;
            txtControlCode.Enabled = false;
            UserDate.Enabled = false;
            t2Selector1.Enabled = false;
            ApprovedAmount.Enabled = false;
            AppropriationState.Enabled = false;
            AppropriationBase.Enabled = false;
            
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox4.Enabled = false;
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// The same OK routine serves both new and edited rows. The choice between them comes from
        /// the flags set by iAdd, iEdit and the focus-change handler.
        /// </summary>
        private void iOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            OK();
        }
        
        /// <summary>
        /// Clearing both flags makes the next OK append a new row. The T2 and project selectors are
        /// not enabled here; the unit and T2 change handlers enable them once a unit and a T2 are
        /// chosen.
        /// </summary>
        private void iAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Clear
            SelectedAppChanged = false;
            needToChange = false;
            ApplicantT3.SelectedItem = null;
            RequestedAmount.ValueDouble = 0;
            Detail.Text = "";
            cmbAppType.SelectedIndex = -1;
            ProjectSelector.SelectedItem = null;
            txtControlCode.Text = "";
            UserDate.ValidatedDateHS = (Client.CurrenClientYear4Char == HSDate.Now.Year) ?
                                     HSDate.Now : Client.LastOfYear;
            t2Selector1.SelectedItem = null;
            ApprovedAmount.ValueDouble = 0;
            AppropriationState.SetDataSource(null);
            AppropriationBase.SetDataSource(null);
            #endregion

            ApplicantT3.Enabled = true;
            RequestedAmount.Enabled = true;
            Detail.Enabled = true;
            cmbAppType.Enabled = true;
            txtControlCode.Enabled = true;
            UserDate.Enabled = true;
            ApprovedAmount.Enabled = true;
            AppropriationState.Enabled = true;
            AppropriationBase.Enabled = true;
            
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            groupBox4.Enabled = true;
        }

        /// <summary>
        /// The focused view tells which level is edited: the payments detail view edits a payment
        /// through the payment form, and the main view unlocks the appropriation editors.
        /// </summary>
        private void iEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (grdAppropriations.FocusedView.IsDetailView)
            {
                #region Edit Payment...
                if (SelectedPayment != null && SelectedAppropriation != null)
                {
                    // Only a payment without a document can change. The form receives the parent's
                    // unpaid remainder, date and unit id along with the payment itself.
                    if (SelectedPayment.DocId == 0)
                    {
                        BgtAppropriationPayment z = frmBGTAppropriationPayment.SelectByForm(this,
                                                                     SelectedPayment,
                                                                     SelectedAppropriation.Remain,
                                                                     SelectedAppropriation.PersianDate,
                                                                     SelectedAppropriation.ApplicantT3.Id);
                        if (z != null)
                        {
                            try
                            {
                                BgtAppropriationPayment.SaveAppropriation(z);
                            }
                            catch (Exception ex)
                            {
                                CallSendError(ex.Message);
                                return;
                            }

                            grdAppropriations.RefreshDataSource();
                        }
                    }
                    else
                    {
                        CallSendError("برای این پرداخت سند صادر شده‌است. امکان تغيير آن را نداريد.");
                        return;
                    }
                }
                #endregion
            }
            else
            {
                #region Edit Appropriation...
                if (SelectedAppropriation != null)
                {
                    // An appropriation that already has a document cannot be edited.
                    if (SelectedAppropriation.DocId != 0)
                    {
                        CallSendError("برای این تخصيص سند صادر شده‌است. امکان تغيير آن را نداريد.");
                        return;
                    }
                    // needToChange routes the next OK to update this row. Clearing
                    // SelectedAppChanged lets a new unit choice clear the T2 again.
                    needToChange = true;
                    SelectedAppChanged = false;

                    ApplicantT3.Enabled = true;
                    RequestedAmount.Enabled = true;
                    Detail.Enabled = true;
                    cmbAppType.Enabled = true;
                    txtControlCode.Enabled = true;
                    UserDate.Enabled = true;
                    t2Selector1.Enabled = true;
                    // Calling the T2 handler directly recomputes whether the project selector
                    // should be enabled, because showing the row left it disabled.
                    t2Selector1_SelectedItemChanged(t2Selector1, t2Selector1.SelectedItem);
                    ApprovedAmount.Enabled = true;
                    AppropriationState.Enabled = true;
                    AppropriationBase.Enabled = true;
                    
                    groupBox1.Enabled = true;
                    groupBox2.Enabled = true;
                    groupBox3.Enabled = true;
                    groupBox4.Enabled = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// Deletes at the level of the focused view. The backend delete runs first and the local
        /// list is updated only after it, so a thrown error leaves the grid unchanged and is
        /// reported by the catch.
        /// </summary>
        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (SelectedAppropriation == null)
                {
                    CallSendError("رديفي براي حذف انتخاب نشده‌است.");
                    return;
                }
                
                if (!grdAppropriations.FocusedView.IsDetailView)
                {
                    #region Delete Appropriation
                    
                    // Rows that already have a document cannot be deleted, and a confirmation is
                    // required before anything is removed.
                    if (SelectedAppropriation.DocId != 0)
                    {
                        CallSendError("برای این تخصيص سند صادر شده‌است. امکان حذف آن را نداريد.");
                        return;
                    }

                    if (EV_SendMessage(this, "آيا از حذف تخصيص مورد نظر اطمينان داريد؟", TELVEVIO.UI.MessageType.Question) == DialogResult.Yes)
                    {
                        BgtAppropriation.DeleteAppropriation(SelectedAppropriation);
                        Appropriations.Remove(SelectedAppropriation);

                        grdAppropriations.RefreshDataSource();
                    }
                    #endregion
                }
                else
                {
                    #region Delete Payment
                    
                    if (SelectedPayment != null && SelectedAppropriation != null)
                    {
                        if (SelectedPayment.DocId != 0)
                        {
                            CallSendError("برای این پرداخت سند صادر شده‌است. امکان حذف آن را نداريد.");
                            return;
                        }

                        if (EV_SendMessage(this, "آيا از حذف رديف پرداخت اطمينان داريد؟", TELVEVIO.UI.MessageType.Question) == DialogResult.Yes)
                        {
                            BgtAppropriationPayment.DeleteAppropriationPayment(SelectedPayment);
                            // The payment is removed from its parent's Payments collection, which
                            // feeds the detail rows in the grid.
                            SelectedAppropriation.Payments.Remove(SelectedPayment);

                            grdAppropriations.RefreshDataSource();
                        }
                    }
                    #endregion
                }
            }
            catch (Exception exc)
            {
                CallSendError("حذف رديف با مشکل مواجه شد." + exc.Message);
            }
        }

        /// <summary>
        /// Creates the budget document for the selected appropriation. The row must already be
        /// saved, have no DocId yet and be in a state whose IsFinalState is true; each failed
        /// condition gets its own message.
        /// </summary>
        private void iCreateBgtDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SelectedAppropriation == null)
            {
                CallSendError("تخصيص بودجه‌ي مورد نظر را انتخاب نماييد.");
                return;
            }

            if (!SelectedAppropriation.MustSave)
            {
                if (SelectedAppropriation.DocId == 0)
                {
                    if (SelectedAppropriation.AppropriationState.IsFinalState)
                    {
                        if (EV_SendMessage(this, "آيا از صدور سند برای تخصيص مورد نظر اطمينان داريد؟", TELVEVIO.UI.MessageType.Question) ==
                            DialogResult.Yes)
                        {
                            StartWaitForm();
                            BgtAppropriation docId = new BgtAppropriation();
                            try
                            {
                                // CreateDoc returns a BgtAppropriation that carries the new DocId
                                // and DocIdAtOrg. A DocId of 0 or less is treated as failure.
                                docId = BgtAppropriation.CreateDoc(SelectedAppropriation, Client.IDofLogedUser, Client.CurrenClientYear);
                            }
                            catch (Exception ex)
                            {
                                StopWaitForm();
                                CallSendError(ex.Message + "\n" + Environment.NewLine);
                                return;
                            }

                            if (docId.DocId <= 0)
                            {
                                CallSendError("تولید سند با اشکال مواجه شد.");
                            }
                            else
                            {
                                // Both document ids are copied onto the row in the list, so the
                                // grid shows them and later Edit or Delete calls refuse the row.
                                SelectedAppropriation.DocId = docId.DocId;
                                SelectedAppropriation.DocIdAtOrg = docId.DocIdAtOrg;
                                CallSendMessage("سند بودجه با موفقيت ذخيره شد.");
                                grdAppropriations.RefreshDataSource();
                            }
                            
                            StopWaitForm();
                        }
                    }
                    else
                    {
                        CallSendError("بودجه‌ی مورد نظر در وضعيت نهايي قرار ندارد.");
                    }
                }
                else
                {
                    CallSendError("قبلاً براي این تخصيص سند صادر شده است.");
                }
            }
            else
            {
                CallSendError("ابتدا تغييرات اعمال شده را ذخيره نماييد.");
            }
        }

        /// <summary>
        /// Adds a payment to a saved appropriation. The form is limited by the row's unpaid
        /// remainder, date and unit, and returns null when nothing is chosen.
        /// </summary>
        private void iPay_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SelectedAppropriation != null)
            {
                if (!SelectedAppropriation.MustSave)
                {
                    BgtAppropriationPayment appPay = frmBGTAppropriationPayment.SelectByForm(this,
                                                                     SelectedAppropriation.Remain,
                                                                     SelectedAppropriation.PersianDate,
                                                                     SelectedAppropriation.ApplicantT3.Id);
                    if (appPay != null)
                    {
                        // The parent reference and AppId link the payment before it is saved, so
                        // the backend record points to this appropriation.
                        appPay.Parent = SelectedAppropriation;
                        appPay.AppId = SelectedAppropriation.Id;

                        try
                        {
                            appPay.Id = BgtAppropriationPayment.SaveAppropriation(appPay);
                        }
                        catch (Exception ex)
                        {
                            CallSendError(ex.Message);
                            return;
                        }

                        // The payment appears in the grid only when the backend returned a
                        // non-zero id.
                        if (appPay.Id != 0)
                        {
                            SelectedAppropriation.Payments.Add(appPay);
                            grdAppropriations.RefreshDataSource();
                        }
                    }
                }
                else
                {
                    CallSendError("ابتدا تغييرات اعمال شده را ذخيره نماييد.");
                }
            }
            else
            {
                CallSendError("رديفي براي پرداخت انتخاب نشده‌است.");
            }
        }

        /// <summary>
        /// Issues the document for the selected payment. This is allowed only after the parent
        /// appropriation has its own document, and only while the payment's DocId is 0 or less.
        /// </summary>
        private void iPaymentDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SelectedPayment == null)
            {
                CallSendError("پرداخت بودجه‌ي مورد نظر را انتخاب نماييد.");
                return;
            }

            if (SelectedAppropriation.DocId != 0)
            {
                if (SelectedPayment.DocId <= 0)
                {
                    if (EV_SendMessage(this, "آيا از صدور سند برای پرداخت مورد نظر اطمينان داريد؟", TELVEVIO.UI.MessageType.Question) == DialogResult.Yes)
                    {
                        StartWaitForm();
                        BgtAppropriationPayment docId = new BgtAppropriationPayment();
                        try
                        {
                            docId = BgtAppropriationPayment.CreateDoc(SelectedPayment, Client.IDofLogedUser);
                        }
                        catch (Exception ex)
                        {
                            CallSendError(ex.Message + "\n" + Environment.NewLine);
                            StopWaitForm();
                            return;
                        }

                        if (docId.DocId <= 0)
                        {
                            CallSendError("تولید سند با اشکال مواجه شد.");
                        }
                        else
                        {
                            SelectedPayment.DocId = docId.DocId;
                            SelectedPayment.DocIdAtOrg = docId.DocIdAtOrg;
                            CallSendMessage("سند پرداخت با موفقيت ذخيره شد.");
                            grdAppropriations.RefreshDataSource();
                            // The detail view is refreshed as well, because the changed DocId
                            // belongs to a payment row in gridView2.
                            gridView2.RefreshData();
                        }
                        StopWaitForm();
                    }
                }
                else
                {
                    CallSendError("براي اين پرداخت سند صادر شده است.");
                }
            }
            else
            {
                CallSendError("براي تخصيص مورد نظر سند صادر نشده است.");
            }
        }

        /// <summary>
        /// Runs the export with the rows currently held in memory.
        /// </summary>
        private void iExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateExcel();
        }
        #endregion

        #region Properties...
        /// <summary>
        /// Holds the folder for the Excel export and mirrors it in browseButton. The setter does
        /// anything only while BELDEVAN.RUNTIME is true, and only when the value actually changes.
        /// </summary>
        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                if (BELDEVAN.RUNTIME)
                {
                    if (_selectedPath != value)
                    {
                        _selectedPath = value;
                        browseButton.EditValue = _selectedPath;

                        // A non-null path is shown in the button text. A null path clears the text
                        // and turns off tool tips.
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
        }

        /// <summary>
        /// Reads the first selected row of whichever grid view has focus, casting it to a payment.
        /// When the main view has focus the cast gives null. With no selection the last cached
        /// value is returned, and any exception resets the cache to null.
        /// </summary>
        public BgtAppropriationPayment SelectedPayment
        {
            get
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = grdAppropriations.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                try
                {
                    if (view.GetSelectedRows().Count() > 0)
                        selectedPayment = view.GetRow(view.GetSelectedRows()[0]) as BgtAppropriationPayment;
                }
                catch (Exception)
                { selectedPayment = null; }

                return selectedPayment;
            }

            set { selectedPayment = value; }
        }

        /// <summary>
        /// Returns the first selected row of the main view. If nothing is selected, it returns the
        /// last cached row, or null after RefreshDataSource clears the cache.
        /// </summary>
        public BgtAppropriation SelectedAppropriation
        {
            get
            {
                if (gridView1.GetSelectedRows().Count() > 0)
                    selectedAppropriation = gridView1.GetRow(gridView1.GetSelectedRows()[0]) as BgtAppropriation;

                return selectedAppropriation;

            }
            set { selectedAppropriation = value; }
        }

        #endregion

        #region Variables...
        private BgtAppropriation selectedAppropriation;
        private bool isPayment;
        private BgtAppropriationPayment selectedPayment;
        /// <summary>
        /// True after a grid row is loaded into the editors. It makes OK update that row and keeps
        /// the unit handler from clearing the T2.
        /// </summary>
        private bool SelectedAppChanged;
        /// <summary>
        /// Set by iEdit so that OK updates the focused row. It is cleared by iAdd, by a focus
        /// change and by a successful save.
        /// </summary>
        private bool needToChange;
        /// <summary>
        /// This is the in-memory list bound to the grid. Rows marked MustSave exist only here until
        /// iSave writes them.
        /// </summary>
        private List<BgtAppropriation> Appropriations = new List<BgtAppropriation>();
        private string _selectedPath = null;
        #endregion
    }
}
