/*
 * Manages the contracts of the logged-in user's T3 id. It loads them into a master grid whose rows
 * expand into liquidation detail rows, and lets the user add or edit a contract in the editor
 * tabs. The flow runs as follows: Add or the edit button set the mode flags and enable editors. OK
 * then validates the fields and writes them into a new or the focused Contract in the in-memory
 * list. Save calls Contract.SaveContract for each list item whose MustSave flag is set. Focusing a
 * grid row copies that contract back into the locked editors. Toolbar buttons also record
 * settlements, issue documents for a contract or a liquidation, delete, reload, and export the
 * list to an Excel workbook.
 */
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using RATES.BL.Acc.Contracts;
using RATES.BL.Acc.Enums;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.ORG;
using RATES.UI.ACC.Forms.Contracts;
using RATES.UI.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
namespace RATES.UI.ACC.Controls.Contracts
{
    /// <summary>
    /// ایجاد قرارداد۱
    /// </summary>
    public partial class UC_CNTS_CreateContracts : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Backing field for SelectedContract. Every read of that property overwrites it with the
        /// first selected row of grv. Some code (the group update in OK and the focus handler) uses
        /// the field directly, relying on a property read just before it.
        /// </summary>
        Contract selectedContract = null;
        /// <summary>
        /// True only after the edit button on a contract row. OK uses it to choose between
        /// appending a new Contract and updating the selected one, and to decide which row gets
        /// focus afterwards.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Gate for OK. It is set by Add and by the edit button, and cleared by a successful OK and
        /// by any focus change in grv. While false, OK does nothing at all.
        /// </summary>
        bool isAddOrEdit = false;
        /// <summary>
        /// Last liquidation read by SelectedLiquidation. It is kept when the focused view has no
        /// selected row, and set to null when reading the row throws.
        /// </summary>
        Liquidation selectedLiquidation;
        /// <summary>
        /// Reads from whichever view has focus, not from grvLiq directly. It therefore yields a
        /// Liquidation only while a detail view under a contract row is focused. If the focused row
        /// is not a Liquidation, the cast throws and the catch returns null. With no selected rows
        /// it returns the cached value.
        /// </summary>
        public Liquidation SelectedLiquidation
        {
            get
            {
                // FocusedView is either the main grv or a detail clone of grvLiq opened under a
                // contract row, and both are GridView instances.
                var grdContract = (DevExpress.XtraGrid.Views.Grid.GridView)this.grdContracts.FocusedView;
                try
                {
                    if (grdContract.GetSelectedRows().Length > 0)
                    {
                        // Only the first selected row is used; further selected rows are ignored.
                        selectedLiquidation = ((Liquidation)grdContract.GetRow(grdContract.GetSelectedRows()[0]));
                    }
                }
                catch
                {
                    selectedLiquidation = null;
                }
                return selectedLiquidation;
            }
            set { selectedLiquidation = value; }
        }

        /// <summary>
        /// Returns the first selected row of grv as a Contract, or null when nothing is selected.
        /// The setter only stores the field, and the next read replaces it from the grid again.
        /// </summary>
        public Contract SelectedContract
        {
            get
            {
                // Count() here is the LINQ extension over the int array of selected row handles.
                if (grv.GetSelectedRows().Count() > 0)
                {
                    // The returned object is the same instance held in contracts, since that list
                    // is the grid's data source. Writing to it changes the list entry directly.
                    selectedContract = ((Contract)grv.GetRow(grv.GetSelectedRows()[0]));
                }
                else { return null; }
                return selectedContract;
            }
            set { selectedContract = value; }
        }

        /// <summary>
        /// The list bound to grdContracts. Load and refresh replace it, OK appends to it, Save
        /// swaps entries for the objects SaveContract returns, and deleting removes entries.
        /// </summary>
        List<Contract> contracts = new List<Contract>();
        /// <summary>
        /// Folder picked in the Excel export; CreateExcel joins it with a fixed file name.
        /// </summary>
        private string selectedPath = "";

        public UC_CNTS_CreateContracts()
        {
            InitializeComponent();
        }

        #region exceller

        /// <summary>
        /// Writes the current contracts into a 30-column sheet (A to AD) with one header row and
        /// one row per contract. For 3 contracts, data fills rows 2 to 4 and the border box covers
        /// A1:AD4. Columns hidden in grv are hidden in the sheet too. Any failure is reported and
        /// the method returns without saving a file.
        /// </summary>
        private void CreateExcel()
        {
            string nowDate = HSDate.Now.ToString();
            var file = "RATES_Contracts.xlsx";
            // The file name is fixed, so each export replaces the earlier workbook in the chosen
            // folder.
            string url = System.IO.Path.Combine(selectedPath, file);
            //نظر به اینکه کاربر فایل با نام مشخص کنونی را ممکن است در حال حاضر در حال استفاده داشته باشد، این خطا احتمال بروز دارد. به همین دلیل ابتدا فایلی که توسط کاربر ممکن است باز باشد حذف شده و سپس ساخته می شود.
            try
            {
                // Deleting first means ExcelPackage always starts from an empty workbook, not from
                // an existing file's sheets.
                if (System.IO.File.Exists(url))
                {
                    System.IO.File.Delete(url);
                }
            }
            catch (Exception ex)
            {
                // A failed delete, such as when another program holds the file open, aborts the
                // whole export with the exception text appended.
                this.CallSendError("لطفاً فايل مورد نظر را ببنديد" + Environment.NewLine + ex.Message);
                this.StopWaitForm();
                return;
            }

            try
            {
                // Nothing is written to disk until package.Save near the end. An exception before
                // that leaves no file, because the old one was already deleted.
                using (ExcelPackage package = new ExcelPackage(new System.IO.FileInfo(url)))
                {
                    // The new sheet is named Sheet1. The null check skips all writing, and the
                    // save, when no sheet is returned.
                    ExcelWorksheet ws = package.Workbook.Worksheets.Add("Sheet1");
                    if (ws != null)
                    {
                        // The sheet is laid out right to left to match the right-to-left form, and
                        // grid lines are turned off because borders are drawn explicitly later.
                        ws.View.RightToLeft = true;
                        ws.View.ShowGridLines = false;
                        //زمینه رنگی ردیف ها
                        #region Color
                        ws.Cells["A1:AD1"].Style.Font.SetFromFont(new Font("RAFont3TAH", 9));
                        // A1:AD1 is exactly 30 cells: 26 letters A to Z plus AA to AD. This
                        // matches the 30 header captions below and the column loops that run from
                        // 1 to 30.
                        ws.Cells["A1:AD1"].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        ws.Cells["A1:AD1"].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(192, 192, 192));
                        ws.Cells["A1:AD1"].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        // Vertical centering applies to the whole columns A to AD, so data rows
                        // get it as well as the header.
                        ws.Cells["A:AD"].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        ws.Row(1).Height = 20;
                        #endregion
                        #region HeaderText
                        //Header of table  
                        ws.Cells["A1"].Value = "شناسه قرارداد";
                        // The header text in each cell is also the key used by the hiding step
                        // near the end. A sheet column is hidden only when its header equals a
                        // hidden grid column's caption character for character.
                        ws.Cells["B1"].Value = "موضوع قرارداد";
                        ws.Cells["C1"].Value = "وضعيت قرارداد";
                        ws.Cells["D1"].Value = "گروه قرارداد";
                        ws.Cells["E1"].Value = "شرح";

                        ws.Cells["F1"].Value = "پروژه";
                        ws.Cells["G1"].Value = "نوع قرارداد";
                        ws.Cells["H1"].Value = "شماره قرارداد";
                        ws.Cells["I1"].Value = "مبلغ";
                        ws.Cells["J1"].Value = "مانده";

                        ws.Cells["K1"].Value = "مسئول نگهداري قرارداد";
                        ws.Cells["L1"].Value = "طرف قرارداد";
                        // Column M is filled with the T2 Id further down, not with a code.
                        ws.Cells["M1"].Value = "تفصیل دو";
                        ws.Cells["N1"].Value = "شناسه سند";
                        ws.Cells["O1"].Value = "شماره مجوز";

                        ws.Cells["P1"].Value = "تاريخ مجوز";
                        ws.Cells["Q1"].Value = "تعداد ضمائم";
                        ws.Cells["R1"].Value = "شماره بایگانی";
                        ws.Cells["S1"].Value = "کد کنترل";
                        ws.Cells["T1"].Value = "نوع تضمین دریافتی";

                        ws.Cells["U1"].Value = "ماهيت قرارداد";
                        ws.Cells["V1"].Value = "ملاحظات";
                        ws.Cells["W1"].Value = "منبع";
                        ws.Cells["X1"].Value = "نام منبع";
                        ws.Cells["Y1"].Value = "از محل";
                        ws.Cells["Z1"].Value = "برنامه";
                        ws.Cells["AA1"].Value = "دوره";
                        ws.Cells["AB1"].Value = "رديف دستگاه";
                        ws.Cells["AC1"].Value = "فصل";
                        ws.Cells["AD1"].Value = "رديف متمرکز";
                        #endregion
                        #region Records
                        // Reused for both ranges like A2:AD2 and single addresses like C2.
                        string cellNumber;
                        // List index i goes to sheet row i + 2 because row 1 is the header. For
                        // example, contracts[0] is row 2 and contracts[3] is row 5.
                        for (int i = 0; i < contracts.Count; i++)
                        {
                            // Row-wide range for styling. For i = 4 it is "A6:AD6".
                            cellNumber = "A" + (i + 2).ToString() + ":AD" + (i + 2).ToString();
                            ws.Cells[cellNumber].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;

                            // The height of 20 matches the header row.
                            ws.Row(i + 2).Height = 20;
                            // هر دو ردیف متفاوت رنگ شود
                            if (isEven(i))
                            {
                                // The fill alternates by list index: i = 0 (row 2) takes the first
                                // colour, i = 1 (row 3) the second, i = 2 the first again.
                                ws.Cells[cellNumber].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(250, 242, 223));
                            }
                            else
                            {
                                ws.Cells[cellNumber].Style.Fill.BackgroundColor.SetColor(Color.FromArgb(235, 245, 250));
                            }
                            ws.Row(i + 2).Style.Font.SetFromFont(new Font("RAFont3TAH", 9));

                            cellNumber = "A" + (i + 2).ToString();
                            // Columns A to V follow the order of the header captions above; a
                            // change in one must be matched in the other.
                            ws.Cells[cellNumber].Value = contracts[i].Id;
                            cellNumber = "B" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].Subject;
                            cellNumber = "C" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].State;
                            cellNumber = "D" + (i + 2).ToString();
                            // When Group is null, cell D stays empty. Project, T1Bes, T1Bed and T2
                            // follow the same rule for their columns.
                            if (contracts[i].Group != null)
                                ws.Cells[cellNumber].Value = contracts[i].Group.Name;
                            cellNumber = "E" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].Description;

                            cellNumber = "F" + (i + 2).ToString();
                            if (contracts[i].Project != null)
                                ws.Cells[cellNumber].Value = contracts[i].Project.Name;
                            cellNumber = "G" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].Type;
                            cellNumber = "H" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].CntNo;
                            cellNumber = "I" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].Amount;
                            // The "#,##0" format shows thousands separators and no decimals, so
                            // 1234567 is shown as 1,234,567. The stored value is unchanged.
                            ws.Cells[cellNumber].Style.Numberformat.Format = "#,##0";
                            cellNumber = "J" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].Remain;
                            ws.Cells[cellNumber].Style.Numberformat.Format = "#,##0";

                            if (contracts[i].T1Bes != null)
                            {
                                cellNumber = "K" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T1Bes.Name;
                            }
                            if (contracts[i].T1Bed != null)
                            {
                                cellNumber = "L" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T1Bed.Name;
                            }
                            if (contracts[i].T2 != null)
                            {
                                cellNumber = "M" + (i + 2).ToString();
                                // Column M gets the T2 Id.
                                ws.Cells[cellNumber].Value = contracts[i].T2.Id;
                            }
                            cellNumber = "N" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].DocId;
                            cellNumber = "O" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].PermitNumber;
                            cellNumber = "P" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].PermitDate;
                            cellNumber = "Q" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].QuanOfAttached;
                            cellNumber = "R" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].ArchiveNo;
                            cellNumber = "S" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].ControlCode;
                            cellNumber = "T" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].AssuranceKindIndex;
                            cellNumber = "U" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].Nature;
                            cellNumber = "V" + (i + 2).ToString();
                            ws.Cells[cellNumber].Value = contracts[i].Considerations;
                            // Every credit column from W to AD depends on T2. A contract without
                            // T2 leaves all eight cells blank.
                            if (contracts[i].T2 != null)
                            {
                                cellNumber = "W" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T2.CreditSourceCode;
                                cellNumber = "X" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T2.CreditSourceName;
                                cellNumber = "Y" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T2.CreditAZCode;
                                cellNumber = "Z" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T2.CreditProgramCode;
                                cellNumber = "AA" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T2.Year;
                                cellNumber = "AB" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T2.CreditRowCode;
                                cellNumber = "AC" + (i + 2).ToString();
                                // T2FCode is written as text, unlike the other credit fields,
                                // which are written as their own values.
                                ws.Cells[cellNumber].Value = contracts[i].T2.T2FCode.ToString();
                                cellNumber = "AD" + (i + 2).ToString();
                                ws.Cells[cellNumber].Value = contracts[i].T2.CreditRowHCode;
                            }
            
                        }
                        #endregion

                        //فرمت و تنظیمات سلول ها
                        #region Columns
                        // عرض ستون ها تنظیم گردد
                        for (int i = 1; i < 31; i++)
                            ws.Column(i).AutoFit();

                        //ایجاد کادر
                        cellNumber = "A1:AD" + (contracts.Count + 1).ToString();
                        // The last bordered row is contracts.Count + 1. An empty list gives
                        // "A1:AD1", so only the header row is boxed.
                        ws.Cells[cellNumber].Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ws.Cells[cellNumber].Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ws.Cells[cellNumber].Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        ws.Cells[cellNumber].Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;


                        // مخفی سازی ستون
                        var VisiblesCols = new List<string>();
                        // Despite its name, the list collects the captions of grv columns whose
                        // Visible is false. These are the columns the user does not see in the
                        // grid.
                        foreach (DevExpress.XtraGrid.Columns.GridColumn gridcol in grv.Columns)
                        {
                            if (!gridcol.Visible)
                            {
                                // Captions are compared as text only, so two grid columns with the
                                // same caption act as one for hiding.
                                VisiblesCols.Add(gridcol.Caption);
                            }
                        }
                        for (int i = 30; i > 0; i--)
                        {
                            // Sheet columns 30 down to 1 are scanned by their row-1 header. Every
                            // header cell from 1 to 30 was filled above, so Value is never null
                            // here.
                            string xCaption = ws.Cells[1, i].Value.ToString();
                            foreach (var str in VisiblesCols)
                                if (str == xCaption)
                                {
                                    // The column stays in the file with its data; it is only
                                    // hidden in the sheet view.
                                    ws.Column(i).Hidden = true;
                                    break;
                                }
                        }

                        // The success message is sent just before package.Save. A failure in Save
                        // still reaches the catch below and is reported as an error.
                        this.CallSendMessage("فايل مورد نظر با موفقيت ذخيره شد.");
                        package.Save();
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while building or saving the workbook end up here. StopWaitForm is called
                // before returning.
                this.CallSendError(ex.Message);
                this.StopWaitForm();
                return;
            }
        }
        /// <summary>
        /// Returns true when number % 2 is not 1. For the non-negative row indices passed in by
        /// CreateExcel, that means even: 0, 2, 4 give true and 1, 3 give false.
        /// </summary>
        private bool isEven(int number)
        {
            return !((number % 2) == 1);
        }
        #endregion
        /// <summary>
        /// Confirms the editors into the in-memory list, and does nothing unless Add or the edit
        /// button set isAddOrEdit. Checks run in a fixed order and the first failure sends one
        /// message and returns. In that case the list is unchanged and the editors stay enabled for
        /// correction. Persisting happens later in Save.
        /// </summary>
        private void OK()
        {
            try
            {

                #region add
                if (isAddOrEdit)
                {
                    // Created before validation but used only in the add branch; the edit branch
                    // writes into SelectedContract instead.
                    Contract contract = new Contract();
                    // Required fields are: both Nature and Type chosen, a contract number other
                    // than "" or "0", the subject, all date fields, an amount other than "" or
                    // "0", both T1 selectors, the T2 and project selectors, the permit number and
                    // a state. Control code, description, archive number, considerations, group
                    // and assurance kind are not part of this check.
                    if (cmbNature.SelectedIndex == -1 || cmbType.SelectedIndex == -1 || txtCntNo.Text == "" || txtCntNo.Text == "0"
                        || txtSubject.Text == "" || dateSettlement.Text == "" || dateStart.Text == "" || dateTerminate.Text == "" || dateUser.Text == "" || calcAmount.Text == "" || calcAmount.Text == "0"
                        || extraT1Bed.SelectedItem == null || extraT1Bes.SelectedItem == null || t2Selector1.SelectedItem == null || R_projectSelector.SelectedItem == null ||
                        (txtPermitNumber.Text == "") || (datePermitDate.Text == "") || (cmbState.Text == "") || (expireDate.Text == "") || (recieveDate.Text == ""))
                    {
                        this.CallSendError("تمام فيلدها را پر نماييد.");
                        return;
                    }
                    // When Type index 1 is chosen (Complementary), some contract already in the
                    // list must have the same CntNo and the same T1 Bed party. Example: an
                    // existing contract with CntNo "12" and T1IdBed 7 lets "12" with party 7 pass,
                    // while "13" is refused.
                    bool isT1Duplicate = false;
                    if (cmbType.SelectedIndex == 1)
                    {
                        foreach (var c in contracts)
                        {
                            if (c.CntNo == txtCntNo.Text && c.T1IdBed == extraT1Bed.SelectedId)
                            {
                                isT1Duplicate = true;
                            }
                        }
                        if (!isT1Duplicate)
                        {
                            this.CallSendError("شماره یا طرف قرارداد معتبر نيست.");
                            return;
                        }
                    }
                    // Dates are compared as integers made by removing "/" from their text, so
                    // YYYY/MM/DD becomes YYYYMMDD. The edit mask forces four-digit years and
                    // two-digit months and days, so numeric order equals date order.
                    int endDateHS = 0, startDateHS = 0;
                    // Rejected when the settlement date is later than today or when it has no
                    // text.
                    if (dateSettlement.ValidatedDateHS > TELVEVIO.DATA.Types.HSDate.Now || (dateSettlement.ValidatedDateHS).ToString() == "")
                    {
                        this.CallSendError("تاريخ انعقاد نامعتبر است.");
                        return;
                    }
                    else if ((dateSettlement.ValidatedDateHS).ToString() != "" && (dateStart.ValidatedDateHS).ToString() != "")
                    {
                        // Here endDateHS holds the start date and startDateHS the settlement date.
                        // A start earlier than the settlement is refused below.
                        endDateHS = Convert.ToInt32((dateStart.ValidatedDateHS).ToString().Replace("/", ""));
                        startDateHS = Convert.ToInt32((dateSettlement.ValidatedDateHS).ToString().Replace("/", ""));
                    }
                    if (endDateHS < startDateHS || (dateStart.ValidatedDateHS).ToString() == "")
                    {
                        this.CallSendError("تاريخ شروع نامعتبر است.");
                        return;
                    }
                    else if ((dateTerminate.ValidatedDateHS).ToString() != "" && (dateStart.ValidatedDateHS).ToString() != "")
                    {
                        // The pair is refilled with terminate and start, so a terminate date
                        // before the start date is refused.
                        endDateHS = Convert.ToInt32((dateTerminate.ValidatedDateHS).ToString().Replace("/", ""));
                        startDateHS = Convert.ToInt32((dateStart.ValidatedDateHS).ToString().Replace("/", ""));
                    }
                    if (endDateHS < startDateHS || (dateTerminate.ValidatedDateHS).ToString() == "")
                    {
                        this.CallSendError("تاريخ پايان نامعتبر است.");
                        return;
                    }
                    else if (dateUser.ValidatedDateHS > TELVEVIO.DATA.Types.HSDate.Now || dateUser.ValidatedDateHS.Year != Client.CurrenClientYear4Char)
                    {
                        // The user date may not be later than today, and its year must equal
                        // Client.CurrenClientYear4Char.
                        this.CallSendError("تاريخ کاربر نامعتبر است.");
                        return;
                    }
                    else if ((datePermitDate.ValidatedDateHS).ToString() != "" && (dateSettlement.ValidatedDateHS).ToString() != "")
                    {
                        // endDateHS holds the permit date and startDateHS the settlement date. The
                        // next test uses ">", so a permit dated after the settlement is refused,
                        // as is a permit in the future.
                        endDateHS = Convert.ToInt32((datePermitDate.ValidatedDateHS).ToString().Replace("/", ""));
                        startDateHS = Convert.ToInt32((dateSettlement.ValidatedDateHS).ToString().Replace("/", ""));
                    }
                    if (datePermitDate.ValidatedDateHS > TELVEVIO.DATA.Types.HSDate.Now || endDateHS > startDateHS || (datePermitDate.ValidatedDateHS).ToString() == "")
                    {
                        this.CallSendError("تاريخ مجوز قرارداد نامعتبر است.");
                        return;
                    }
                    else if ((recieveDate.ValidatedDateHS).ToString() == "")
                    {
                        // The guarantee receive date is required.
                        this.CallSendError("تاريخ دريافت ضمانت نامه نامعتبر است.");
                        return;
                    }
                    else if ((expireDate.ValidatedDateHS).ToString() != "" && (recieveDate.ValidatedDateHS).ToString() != "")
                    {
                        // endDateHS holds the expire date and startDateHS the receive date, so an
                        // expiry before receipt is refused.
                        endDateHS = Convert.ToInt32((expireDate.ValidatedDateHS).ToString().Replace("/", ""));
                        startDateHS = Convert.ToInt32((recieveDate.ValidatedDateHS).ToString().Replace("/", ""));
                    }
                    if (endDateHS < startDateHS || (expireDate.ValidatedDateHS).ToString() == "")
                    {
                        this.CallSendError("تاريخ ابطال ضمانت نامه نامعتبر است.");
                        return;
                    }
                    else
                    {
                        // Add branch. Everything below fills the new Contract from the editors and
                        // appends it.
                        if (!isEdit)
                        {
                            // A new contract may not start in state index 3 or 4.
                            if (cmbState.SelectedIndex == 3 || cmbState.SelectedIndex == 4)
                            {
                                this.CallSendError("امکان انتخاب اين وضعيت قرارداد وجود ندارد.");
                                return;
                            }
                            // Nature index 0 maps to Contract and any other index to Lease; Type
                            // index 0 maps to Initial, else Complementary. The focus handler maps
                            // back by casting the enum to an index, so the combo item order must
                            // stay aligned with the enum values.
                            if (cmbNature.SelectedIndex == 0)
                            {
                                contract.Nature = ContractNatures.Contract;
                            }
                            else 
                            {
                                contract.Nature = ContractNatures.Lease;
                            }
                            if (cmbType.SelectedIndex == 0)
                            {
                                contract.Type = ContractTypes.Initial;
                            }
                            else
                            {
                                contract.Type = ContractTypes.Complementary;
                            }
                            contract.CntNo = txtCntNo.Text;
                            contract.Subject = txtSubject.Text;
                            // ValidatedDate from each date editor is cast explicitly to HSDate for
                            // storage.
                            contract.SettlementDate = (HSDate)dateSettlement.ValidatedDate;
                            contract.StartDate = (HSDate)dateStart.ValidatedDate;
                            contract.TerminateDate = (HSDate)dateTerminate.ValidatedDate;
                            contract.UserDate = (HSDate)dateUser.ValidatedDate;
                            contract.Amount = calcAmount.ValueInt64;
                            contract.T1Bed = extraT1Bed.SelectedItem;
                            contract.T1IdBed = extraT1Bed.SelectedItem.Id;
                            contract.T1Bes = extraT1Bes.SelectedItem;
                            contract.T1IdBes = extraT1Bes.SelectedItem.Id;
                            contract.T2 = t2Selector1.SelectedItem;
                            contract.T2Id = t2Selector1.SelectedItem.Id;
                            contract.Project = R_projectSelector.SelectedItem;
                            contract.ProjectId = R_projectSelector.SelectedItem.Id;
                            contract.ControlCode = txtControlCode.Text;
                            contract.Description = txtDescription.Text;
                            contract.ArchiveNo = txtArchiveNo.Text;
                            contract.PermitNumber = txtPermitNumber.Text;
                            contract.PermitDate = (HSDate)datePermitDate.ValidatedDate;
                            // AssuranceKind and ContractState are stored by casting the combo
                            // index through byte. The order of the combo items is therefore the
                            // stored encoding.
                            contract.AssuranceKindIndex = (AssuranceKind)(byte)cmbAssuranceKind.SelectedIndex;
                            contract.State = (ContractState)(byte)cmbState.SelectedIndex;
                            contract.Considerations = txtConsiderations.Text;
                            contract.ExpireDate = (HSDate)expireDate.ValidatedDate;
                            contract.RecieveDate = (HSDate)recieveDate.ValidatedDate;
                            // The group is optional; with nothing picked, GroupId and Group keep
                            // the new Contract's defaults.
                            if (uC_CNTS_SelectContractGroup1.SelectedGroup != null)
                            {
                                contract.GroupId = uC_CNTS_SelectContractGroup1.SelectedGroup.Id;
                                contract.Group = uC_CNTS_SelectContractGroup1.SelectedGroup;
                            }
                            // The count must fit in a byte (0 to 255) because it is stored with
                            // Convert.ToByte. The Leave handler already clamps it, but this
                            // repeats the check in case OK runs before focus leaves.
                            if (txtQofAttached.ValueInt32 > 255 || txtQofAttached.ValueInt32 < 0)
                            {
                                this.CallSendError("تعداد ضمائم معتبر نيست.");
                                return;
                            }
                            contract.QuanOfAttached = Convert.ToByte(txtQofAttached.Text);
                            // Owner fields come from the session: the logged-in T3, the user id
                            // and the client's working year.
                            contract.T3 = (T3)Client.LogedUserT3;
                            contract.T3Id = Client.LogedUserT3Id;
                            contract.UserId = Client.LogedUser.Id;
                            contract.Year = Client.CurrenClientYear;
                            // The contract is only appended in memory; Save persists it later.
                            contracts.Add(contract);
                        }
                        else if (SelectedContract != null)
                        {
                            // Edit branch. State index 3 or 4 may stay selected only when the
                            // contract already has Termination or Cancellation. Those two states
                            // are set by the settlement flow when the remaining amount reaches
                            // zero, not by hand.
                            if ((cmbState.SelectedIndex == 3 || cmbState.SelectedIndex == 4) &&
                                (int)SelectedContract.State != (int)ContractState.Termination && (int)SelectedContract.State != (int)ContractState.Cancellation)
                            {
                                this.CallSendError("امکان انتخاب اين وضعيت قرارداد وجود ندارد.");
                                return;
                            }
                            if (cmbNature.SelectedIndex == 0)
                            {
                                SelectedContract.Nature = ContractNatures.Contract;
                            }
                            else 
                            {
                                SelectedContract.Nature = ContractNatures.Lease;
                            }
                            if (cmbType.SelectedIndex == 0)
                            {
                                SelectedContract.Type = ContractTypes.Initial;
                            }
                            else
                            {
                                SelectedContract.Type = ContractTypes.Complementary;
                            }
                            // These assignments change the list entry itself, because
                            // SelectedContract is the grid row object. The grid shows the edits
                            // before Save runs.
                            SelectedContract.ExpireDate = (HSDate)expireDate.ValidatedDate;
                            SelectedContract.RecieveDate = (HSDate)recieveDate.ValidatedDate;
                            SelectedContract.CntNo = txtCntNo.Text;
                            SelectedContract.Subject = txtSubject.Text;
                            SelectedContract.SettlementDate = (HSDate)dateSettlement.ValidatedDate;
                            SelectedContract.StartDate = (HSDate)dateStart.ValidatedDate;
                            SelectedContract.TerminateDate = (HSDate)dateTerminate.ValidatedDate;
                            SelectedContract.UserDate = (HSDate)dateUser.ValidatedDate;
                            SelectedContract.Amount = calcAmount.ValueInt64;
                            SelectedContract.T1Bed = extraT1Bed.SelectedItem;
                            SelectedContract.T1IdBed = extraT1Bed.SelectedItem.Id;
                            SelectedContract.T1Bes = extraT1Bes.SelectedItem;
                            SelectedContract.T1IdBes = extraT1Bes.SelectedItem.Id;
                            SelectedContract.T2 = t2Selector1.SelectedItem;
                            SelectedContract.T2Id = t2Selector1.SelectedItem.Id;
                            SelectedContract.Project = R_projectSelector.SelectedItem;
                            SelectedContract.ProjectId = R_projectSelector.SelectedItem.Id;
                            SelectedContract.ControlCode = txtControlCode.Text;
                            SelectedContract.Description = txtDescription.Text;
                            SelectedContract.ArchiveNo = txtArchiveNo.Text;

                            SelectedContract.PermitNumber = txtPermitNumber.Text;
                            SelectedContract.PermitDate =(HSDate)datePermitDate.ValidatedDate;
                            SelectedContract.AssuranceKindIndex = (AssuranceKind)(byte)cmbAssuranceKind.SelectedIndex;
                            SelectedContract.State = (ContractState)(byte)cmbState.SelectedIndex;
                            SelectedContract.Considerations = txtConsiderations.Text;
                            if (uC_CNTS_SelectContractGroup1.SelectedGroup != null)
                            {
                                // GroupId is written through the field, which the SelectedContract
                                // read on the previous line has just updated. It changes only when
                                // a group is picked.
                                selectedContract.GroupId = uC_CNTS_SelectContractGroup1.SelectedGroup.Id;
                            }
                            SelectedContract.Group = uC_CNTS_SelectContractGroup1.SelectedGroup;
                            if (txtQofAttached.ValueInt32 > 255 || txtQofAttached.ValueInt32 < 0)
                            {
                                this.CallSendError("تعداد ضمائم معتبر نيست.");
                                return;
                            }
                            SelectedContract.QuanOfAttached = Convert.ToByte(txtQofAttached.Text);
                            // Editing also restamps owner T3, user id and year from the current
                            // session.
                            SelectedContract.T3 = (T3)Client.LogedUserT3;
                            SelectedContract.T3Id = Client.LogedUserT3Id;
                            SelectedContract.UserId = Client.LogedUser.Id;
                            SelectedContract.Year = Client.CurrenClientYear;
                        }
                        // After a successful confirm the editor panels are locked again.
                        EnableItems(false);
                        // The focused row handle is kept because reassigning the data source can
                        // move focus. A new contract gets focus on the last row (contracts.Count -
                        // 1) and an edit returns to the same row.
                        int foucus = grv.FocusedRowHandle;
                        // The same list is assigned again and refreshed, so the grid picks up an
                        // appended item.
                        grdContracts.DataSource = contracts;
                        grdContracts.RefreshDataSource();
                        if (!isEdit)
                        {
                            grv.FocusedRowHandle = contracts.Count - 1;
                        }
                        else
                        {
                            grv.FocusedRowHandle = foucus;
                        }
                        // Clearing the flag means another OK press does nothing until Add or the
                        // edit button is used again.
                        isAddOrEdit = false;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are only reported. The mode flags stay as they were, so the user can
                // correct the input and press OK again.
                this.CallSendError(ex.Message);
            }

        }
        /// <summary>
        /// Persists every list entry whose MustSave is set and swaps in the object SaveContract
        /// returns. For example, 5 contracts with 2 flagged means 2 calls and a success message. If
        /// a save throws partway, earlier entries are already saved and replaced while later ones
        /// are untouched.
        /// </summary>
        private void Save()
        {
            bool result = false;
            try
            {
                this.StartWaitForm();
                for (int i = 0; i < contracts.Count; i++)
                {
                    if (contracts[i].MustSave)
                    {
                        // The returned object replaces the entry at the same index, so later reads
                        // from the list see whatever state the save gave it.
                        contracts[i] = Contract.SaveContract(contracts[i]);
                        // result only records that at least one entry was sent to be saved. With
                        // none flagged, the "nothing to save" message is shown instead.
                        result = true;
                    }
                }
                if (result)
                {
                    this.CallSendMessage("با موفقيت ذخيره شد.");
                }
                else
                {
                    this.CallSendMessage("مورد تأييدشده‌اي براي ذخيره وجود ندارد.");
                }
                this.StopWaitForm();
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError("ذخيره‌سازي با مشکل مواجه شد." + "\n" + ex.Message);
            }

        }
        /// <summary>
        /// Turns all three editor panels on or off together. Group boxes and cmbState inside them
        /// keep their own Enabled values, which only Add and the edit button change.
        /// </summary>
        private void EnableItems(bool enable)
        {
            this.tableLayoutPanel1.Enabled = enable;
            this.raTableLayoutPanel2.Enabled = enable;
            this.raTableLayoutPanel4.Enabled = enable;
        }
        /// <summary>
        /// On load, the user's contracts are read by T3 id and bound to the grid, and the editors
        /// start locked.
        /// </summary>
        private void UC_CNTS_CreateContracts_Load(object sender, EventArgs e)
        {
            contracts = Contract.LoadContracts(Client.LogedUserT3Id);
            grdContracts.DataSource = contracts;
            grdContracts.RefreshDataSource();
            EnableItems(false);
        }

        #region BarManagerButton
        /// <summary>
        /// Close comes from the BaseControl base class.
        /// </summary>
        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        //روش جدید
        private void iSettlement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Settlement needs a focused contract; with none the click does nothing.
                if (SelectedContract != null)
                {           
                    // A negative Id or a set MustSave is treated as not yet saved, and a
                    // settlement is refused until Save has run.
                    if (SelectedContract.Id < 0 || SelectedContract.MustSave)
                    {
                        this.CallSendError("ابتدا قرارداد مورد نظر را ذخيره کنيد.");
                        return;
                    }
                    // The liquidation form returns null when nothing is entered; the contract is
                    // then left unchanged.
                    Liquidation liq = frm_CNTS_Liquidation.SelectByForm(this, SelectedContract, null);
                    if (liq != null)
                    {
                        // The new liquidation joins the contract's Liquidations collection, which
                        // feeds the detail rows under that contract.
                        SelectedContract.Liquidations.Add(liq);
                        // Remain is read after the add. When it is 0, the contract closes:
                        // Cancellation if any of its liquidations has type Cancellation, otherwise
                        // Termination. It is then saved at once.
                        if (SelectedContract.Remain == 0)
                        {
                            bool isCancellation = false;
                            foreach (var lz in SelectedContract.Liquidations)
                            {
                                if (lz.Type == LiquidationType.Cancellation)
                                {
                                    SelectedContract.State = ContractState.Cancellation;
                                    isCancellation = true;
                                    break;
                                }
                            }
                            if (!isCancellation)
                            {
                                SelectedContract.State = ContractState.Termination;
                            }
                            // This save returns a new object, stored through the setter, and the
                            // state combo is synced from its State.
                            SelectedContract = Contract.SaveContract(SelectedContract);
                            // Uses the same enum-to-index cast as the focus handler, so the state
                            // combo order must match ContractState.
                            cmbState.SelectedIndex = (int)SelectedContract.State;
                        }
                    }
                    // Both views are refreshed so the new detail row and any changed state or
                    // remaining amount show up.
                    grvLiq.RefreshData();
                    grdContracts.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }

        }

        private void iOK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OK runs through the base control's DoOnControlClick together with the button that
            // started it. Save, Add and others use the same pattern.
            DoOnControlClick(iOK, new ButtonItemclickHandeler(OK));
        }
        private void iSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnControlClick(iSave, new ButtonItemclickHandeler(Save));
        }
        #endregion
        #region grv
        /// <summary>
        /// Any focus change in grv abandons an add or edit in progress: both flags are cleared and
        /// the editors are filled from the newly focused contract, then locked. Text typed but not
        /// confirmed with OK is lost.
        /// </summary>
        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // DataSource is null until load. SelectedContract is null when no row is selected,
                // and then the editors are left as they were.
                if (grv.DataSource != null && SelectedContract != null)
                {
                    isEdit = false;
                    isAddOrEdit = false;
                    // These two lines read the field, which the SelectedContract read in the
                    // condition above has just refreshed.
                    recieveDate.ValidatedDate = selectedContract.RecieveDate;
                   expireDate.ValidatedDate = selectedContract.ExpireDate;

                   // Enum values become combo indices directly. This is the reverse of the
                   // index-to-enum mapping in OK.
                   cmbNature.SelectedIndex = (int)SelectedContract.Nature;
                   cmbType.SelectedIndex = (int)SelectedContract.Type;
                    txtCntNo.Text = SelectedContract.CntNo;
                    txtSubject.Text = SelectedContract.Subject;
                    dateUser.ValidatedDate = SelectedContract.UserDate;
                    dateSettlement.ValidatedDate = SelectedContract.SettlementDate;
                    dateStart.ValidatedDate = SelectedContract.StartDate;
                    dateTerminate.ValidatedDate = SelectedContract.TerminateDate;
                    calcAmount.ValueInt64 = SelectedContract.Amount;
                    extraT1Bed.SelectedItem = SelectedContract.T1Bed;
                    extraT1Bes.SelectedItem = SelectedContract.T1Bes;
                    t2Selector1.SelectedItem = SelectedContract.T2;
                    R_projectSelector.SelectedItem = SelectedContract.Project;
                    txtControlCode.Text = SelectedContract.ControlCode;
                    txtDescription.Text = SelectedContract.Description;
                    txtQofAttached.Text = SelectedContract.QuanOfAttached.ToString();
                    txtArchiveNo.Text = SelectedContract.ArchiveNo;
                    txtPermitNumber.Text = SelectedContract.PermitNumber;
                   datePermitDate.ValidatedDate = SelectedContract.PermitDate;

                    cmbAssuranceKind.SelectedIndex = (int)SelectedContract.AssuranceKindIndex;
                    cmbState.SelectedIndex =(int)SelectedContract.State;
                    txtConsiderations.Text = SelectedContract.Considerations;
                   // The group picker is filled with SetDataSource, and Add passes null to clear
                   // it.
                   uC_CNTS_SelectContractGroup1.SetDataSource(SelectedContract.Group);

                    EnableItems(false);
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }

        }
        #endregion
        private void iAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnControlClick(iAdd, new ButtonItemclickHandeler(Add));
        }
        /// <summary>
        /// Clears every editor, sets the default user date, and unlocks all editor panels plus the
        /// group boxes and state combo that the edit button may have locked. It sets add mode so
        /// that the next OK appends a new contract. The grid selection is left as it is.
        /// </summary>
        private void Add()
        {
            try
            {
                isAddOrEdit = true;
                isEdit = false;
                txtCntNo.Text = "";
                txtSubject.Text = "";
                txtArchiveNo.Text = "";
                cmbType.Text = "";
                // When the client's working year differs from the current year, the user date
                // defaults to Client.LastOfYear; otherwise it defaults to today.
                if (Client.CurrenClientYear4Char != HSDate.Now.Year)
                {
                    dateUser.ValidatedDateHS = Client.LastOfYear;
                }
                else
                {
                    dateUser.ValidatedDateHS = TELVEVIO.DATA.Types.HSDate.Now;
                }
               expireDate.Text = "";
                recieveDate.Text = "";
                dateSettlement.Text = "";
                dateStart.Text = "";
                dateTerminate.Text = "";
                calcAmount.Text = "";
                extraT1Bed.SelectedItem = null;
                extraT1Bes.SelectedItem = null;
                t2Selector1.SelectedItem = null;
                R_projectSelector.SelectedItem = null;
                txtControlCode.Text = "";
                txtDescription.Text = "";
                txtQofAttached.ValueInt32 = 0;
                txtArchiveNo.Text = "";
                uC_CNTS_SelectContractGroup1.SetDataSource(null);
                txtPermitNumber.Text = "";
                datePermitDate.Text = "";
                cmbAssuranceKind.Text = "";
                cmbState.Text = "";
                txtConsiderations.Text = "";
                EnableItems(true);
                // These boxes may still be disabled from an earlier edit of a contract that has a
                // document, so they are re-enabled explicitly.
                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;
                groupBox4.Enabled = true;
                groupBox5.Enabled = true;
                groupBox6.Enabled = true;
                groupBox7.Enabled = true;
                groupBox11.Enabled = true;
                groupBox13.Enabled = true;
                cmbState.Enabled = true;
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
        }
        //ویریش ردیف
        private void iEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // IsDetailView false means the main contract grid has focus; otherwise a
                // liquidation detail view does.
                if (!(this.grdContracts.FocusedView.IsDetailView))
                {
                    if (SelectedContract != null)
                    {
                        // For a contract that already has a document, only the state, archive
                        // number, considerations and group picker stay editable. The financial and
                        // date panels stay locked because EnableItems is not called.
                        if (SelectedContract.DocId != 0)
                        {
                            groupBox7.Enabled = true;
                            groupBox12.Enabled = true;
                            groupBox14.Enabled = true;
                            raTableLayoutPanel2.Enabled = true;
                            groupBox1.Enabled = false;
                            groupBox2.Enabled = false;
                            groupBox3.Enabled = false;
                            groupBox4.Enabled = false;
                            groupBox5.Enabled = false;
                            groupBox6.Enabled = false;
                            groupBox11.Enabled = false;
                            groupBox13.Enabled = false;
                        }
                        else
                        {
                            // Without a document, all three panels are unlocked. Individual group
                            // boxes keep the Enabled value they last had.
                            EnableItems(true);
                        }
                        // A contract with no remaining amount has its state combo locked, since
                        // its state was set by the settlement flow.
                        if (SelectedContract.Remain == 0)
                        {
                            cmbState.Enabled = false;
                        }
                        else
                        {
                            cmbState.Enabled = true;
                        }
                        // Both flags are set, so OK updates the selected contract instead of
                        // appending a new one.
                        isAddOrEdit = true;
                        isEdit = true;
                    }
                }
                else //edit Liquidations
                {
                    // In detail mode, a liquidation that already has a document cannot be changed.
                    // Otherwise the form edits it and the result goes back through the setter.
                    if (SelectedContract != null && SelectedLiquidation != null)
                    {
                        if (SelectedLiquidation.DocId != 0)
                        {
                            this.CallSendError("برای این تسويه سند صادر شده‌است. امکان تغيير آن را نداريد.");
                            return;
                        }
                        SelectedLiquidation = frm_CNTS_Liquidation.SelectByForm(this, SelectedContract, SelectedLiquidation);
                    }
                }
                #region UpdateGrid
                // The master focus is saved and restored around the refresh so the same contract
                // stays selected.
                int focus = grv.FocusedRowHandle;
                grdContracts.RefreshDataSource();
                grv.FocusedRowHandle = focus;
                #endregion
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }


        }

        #region QuanOfAttached Limit
        /// <summary>
        /// Clamps the attachment count when focus leaves the field: 300 becomes 255 and a negative
        /// value becomes 0. This keeps it inside the byte range that OK stores.
        /// </summary>
        private void txtQofAttached_Leave(object sender, EventArgs e)
        {
            if (txtQofAttached.ValueInt32 > 255)
            {
                txtQofAttached.ValueInt32 = 255;
                return;
            }
            if (txtQofAttached.ValueInt32 < 0)
            {
                txtQofAttached.ValueInt32 = 0;
            }
        }
        #endregion

        private void iDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A selected contract is required in both modes, because a liquidation is removed
                // from its contract's collection.
                if (SelectedContract == null)
                {
                    this.CallSendError("رديفي براي حذف انتخاب نشده‌است.");
                    return;
                }
                if (!(this.grdContracts.FocusedView.IsDetailView))
                {
                    // A contract that already has a document cannot be deleted.
                    if (SelectedContract.DocId != 0)
                    {
                        this.CallSendError("برای این قرارداد سند صادر شده‌است. امکان حذف آن را نداريد.");
                        return;
                    }
                    // The deletion goes ahead only when the user answers Yes to the question
                    // dialog.
                    var result = this.EV_SendMessage(this, "آيا از حذف قرارداد مورد نظر اطمينان داريد؟", MessageType.Question);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.StartWaitForm();
                            // The record is deleted in the store before it is removed from the
                            // list. If DeleteContract throws, the list is unchanged and the catch
                            // stops the wait form.
                            Contract.DeleteContract(SelectedContract);
                            contracts.Remove(SelectedContract);
                            // After the last contract is removed, the Add handler runs so the
                            // editors are cleared and opened for a new entry.
                            if (contracts.Count == 0)
                            {
                                iAdd_ItemClick(null, null);
                            }
                        grdContracts.RefreshDataSource();
                        this.StopWaitForm();
                    }
                }
                else //delete Liquidations
                {
                    // SelectedLiquidation is read first, which caches the field that
                    // DeleteLiquidation is given below.
                    if (SelectedLiquidation != null && SelectedContract != null)
                    {
                        if (SelectedLiquidation.DocId != 0)
                        {
                            this.CallSendError("برای این تسويه سند صادر شده‌است. امکان حذف آن را نداريد.");
                            return;
                        }
                        var result = this.EV_SendMessage(this, "آيا از حذف رديف پرداخت اطمينان داريد؟", MessageType.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.StartWaitForm();
                            // Deleted in the store first, then removed from the contract's
                            // collection, so a failed delete leaves the detail rows unchanged.
                            Liquidation.DeleteLiquidation(selectedLiquidation);
                            SelectedContract.Liquidations.Remove(SelectedLiquidation);
                            grdContracts.RefreshDataSource();
                            this.StopWaitForm();
                        }

                    }
                    else
                    {this.CallSendError("رديفي براي حذف انتخاب نشده‌است.");
                            this.StopWaitForm();
                    }
                }
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError(ex.Message);
            }
        }
       

        /// <summary>
        /// Clears the editors the same way Add does, but without changing the mode flags or
        /// unlocking panels. It then reloads the contracts from the store, which throws away
        /// changes not yet saved.
        /// </summary>
        private void iRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.StartWaitForm();
            txtCntNo.Text = "";
            txtSubject.Text = "";
            txtArchiveNo.Text = "";
            cmbType.Text = "";
            if (Client.CurrenClientYear4Char != HSDate.Now.Year)
            {
                dateUser.ValidatedDateHS = Client.LastOfYear;
            }
            else
            {
                dateUser.ValidatedDateHS = TELVEVIO.DATA.Types.HSDate.Now;
            }
            expireDate.Text = "";
            recieveDate.Text = "";
            dateSettlement.Text = "";
            dateStart.Text = "";
            dateTerminate.Text = "";
            calcAmount.Text = "";
            extraT1Bed.SelectedItem = null;
            extraT1Bes.SelectedItem = null;
            t2Selector1.SelectedItem = null;
            R_projectSelector.SelectedItem = null;
            txtControlCode.Text = "";
            txtDescription.Text = "";
            txtQofAttached.ValueInt32 = 0;
            txtArchiveNo.Text = "";
            uC_CNTS_SelectContractGroup1.SetDataSource(null);
            txtPermitNumber.Text = "";
            datePermitDate.Text = "";
            cmbAssuranceKind.Text = "";
            cmbState.Text = "";
            txtConsiderations.Text = "";
            try
            {
                // If loading fails, the previous list stays bound and the error is reported.
                contracts = Contract.LoadContracts(Client.LogedUserT3Id);
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                this.CallSendError(ex.Message);
                return;
            }
            grdContracts.DataSource = contracts;
            grdContracts.RefreshDataSource();
            // Focus moves to the last row. If that changes the focused row, grv_FocusedRowChanged
            // fills the editors from that contract.
            grv.FocusedRowHandle = contracts.Count - 1;
            this.StopWaitForm();
        }

        #region create doc 
        /// <summary>
        /// A contract document is issued only for a selected contract that is saved (MustSave
        /// false) and has no DocId yet, after the user confirms.
        /// </summary>
        private void iCreateCDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (SelectedContract != null)
                {
                    if (SelectedContract.MustSave)
                    {
                        this.CallSendError("ابتدا تغييرات اعمال شده را ذخيره نماييد.");
                    }
                    else if (SelectedContract.DocId != 0)
                    {
                        this.CallSendError("قبلاً براي این قرارداد سند صادر شده است.");
                    }
                    else
                    {
                        var res = this.EV_SendMessage(this, "آيا از صدور سند برای قرارداد مورد نظر اطمينان داريد؟", MessageType.Question);
                        if (res == DialogResult.Yes)
                        {
                            Contract newcntrct = new Contract();
                            this.StartWaitForm();
                            try
                            {
                                // CreateDoc returns a Contract, and only its DocId is used below.
                                newcntrct = Contract.CreateDoc(SelectedContract, Client.LogedUser.Id, Client.LogedUserT3Id); //به دست آوردن سند جدید وبرگشت ان
                            }
                            catch (Exception ex)
                            {
                                this.StopWaitForm();
                                this.CallSendError(ex.Message + "\n" + Environment.NewLine);
                                return;
                            }
                            // A DocId above 0 counts as success and is copied onto the selected
                            // contract. This also blocks a second document for the same contract.
                            if (newcntrct.DocId > 0)
                            {
                                SelectedContract.DocId = newcntrct.DocId;
                                this.CallSendMessage("سند قرارداد با موفقيت ذخيره شد.");
                                grv.RefreshData();
                                grdContracts.RefreshDataSource();
                            }
                            else
                            {
                                this.CallSendError("تولید سند با اشکال مواجه شد.");
                            }
                            this.StopWaitForm();
                        }
                    }
                }
                else
                {
                    this.CallSendError("قرارداد مورد نظر را انتخاب نماييد.");
                }
            } // try
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
        }

        /// <summary>
        /// A settlement document requires, in order: a selected contract, a contract document
        /// already issued, a selected liquidation, and no document yet for that liquidation.
        /// </summary>
        private void iCreateSDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (SelectedContract != null)
                {
                    // The contract document must exist before any of its liquidations can have
                    // one.
                    if (SelectedContract.DocId == 0)
                    {
                        this.CallSendError("براي قرارداد مورد نظر سند صادر نشده است.");
                    }
                    else if (SelectedLiquidation == null)
                    {
                             this.CallSendError("تسويه قرارداد مورد نظر خود را انتخاب کنید.");
                    }
                    else if (SelectedLiquidation.DocId > 0)
                    {
                                this.CallSendError("براي اين تسويه سند صادر شده است.");
                    }
                    else
                    {
                        var res = this.EV_SendMessage(this, "آيا از صدور سند برای تسويه مورد نظر اطمينان داريد؟", MessageType.Question);
                        if (res == DialogResult.Yes)
                        {
                            this.StartWaitForm();
                            Liquidation newlz = new Liquidation();
                            try
                            {
                                // Only the DocId of the returned Liquidation is copied back. A
                                // value of 0 or less is reported as a failed document.
                                newlz = Liquidation.CreateDoc(SelectedLiquidation, Client.LogedUser.Id, Client.LogedUserT3Id);
                            }
                            catch (Exception ex)
                            {
                                this.CallSendError(ex.Message + "\n" + Environment.NewLine);
                                this.StopWaitForm();
                                
                                return;
                            }
                            if (newlz.DocId > 0)
                            {
                                SelectedLiquidation.DocId = newlz.DocId;
                                this.CallSendMessage("سند تسويه با موفقيت ذخيره شد.");
                                grvLiq.RefreshData();
                                grdContracts.RefreshDataSource();
                            }
                            else
                            {
                                this.CallSendError("تولید سند با اشکال مواجه شد.");
                            }
                            this.StopWaitForm();
                        }
                    }
                }
                else
                {
                    // With no contract selected the click does nothing and shows no message.
                    return;
                }
            } // try
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
        }
        #endregion

        #region ExcelButtonClick
        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A null or empty folder means the picker was cancelled, and no export happens.
                selectedPath = frm_FolderBrowser.SelectByForm(this);
                if (selectedPath != null && selectedPath != "")
                {
                    // The wait form is shown during the export; CreateExcel reports its own
                    // errors.
                    this.StartWaitForm();
                    CreateExcel();
                    this.StopWaitForm();
                }
            }
            catch (Exception ex)
            {
                this.CallSendError(ex.Message);
            }
        }

        #endregion
        /// <summary>
        /// Hides the date popup. The designer wires this handler to both the close button and a
        /// click on its bottom panel.
        /// </summary>
        private void btnCancelDateInput_Click(object sender, EventArgs e)
        {
            popDate.Hide();
        }

    }
}
