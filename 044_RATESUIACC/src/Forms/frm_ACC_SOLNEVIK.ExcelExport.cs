/*
 * Creates a workbook at fi with 32 worksheets, each given its header row first, then fills them in
 * two passes. The first pass fills Protocol_ID from _Protocols and nine reference sheets from the
 * first reporting unit's SolnevikMain. The second fills every remaining sheet from each unit in
 * turn. Most sheets get rows through EPPlus LoadFromCollection, placed one row below the sheet's
 * current Dimension.End.Row, while AccVoucher and AccountFlow are written cell by cell against
 * running row counters. The data sets, the unit list, the progress box and the excelStep and
 * excelStepLoop markers are members of the form, so they keep their last values after the method
 * ends. Headers must be written before any rows are appended, and Save must come last inside the
 * using block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;
using RATES.BL.Acc.SOLNEVIK;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Forms
{
    public partial class frm_ACC_SOLNEVIK : TELVEVIO.UI.Forms.BaseForm
    {

        #region ::Create_Excel

        /// <summary>
        /// Builds the submission workbook at fi. Tabs appear in the order the sheets are added
        /// below. Reference sheets are filled from the first reporting unit only. The per-unit
        /// sheets (vouchers, detailed codes, programs, projects, bank data, loans, balances,
        /// statements, nominees) are appended for every unit in turn. excelStep and excelStepLoop
        /// only record how far the method got, so a failure can be traced to a region or a row.
        /// Their values carry no other meaning.
        /// </summary>
        void createExcels(FileInfo fi, List<Protocol_ID> _Protocols)
        {
            // The package is disposed when the block ends, so Save must run inside it.
            using (ExcelPackage excel = new ExcelPackage(fi))
            {
                // No marker is set before the package is opened, so if the ExcelPackage
                // constructor throws, excelStep still holds whatever value was left in it before
                // this call.
                excelStep = 175;

                //Protocol_ID
                ExcelWorksheet worksheet_Protocol_ID = excel.Workbook.Worksheets.Add("Protocol_ID");
                // These two flags govern what a user may do once sheet protection is on. They are
                // set the same way on every sheet.
                worksheet_Protocol_ID.Protection.AllowEditObject = false;
                // The package was opened from fi, so a workbook already at that path comes in with
                // its sheets. Worksheets.Add throws when a name is already taken, so fi must hold
                // none of the 32 sheet names added in this method.
                worksheet_Protocol_ID.Protection.AllowSelectLockedCells = false;

                // Markers are set between stages rather than before every call, so a value points
                // at the stretch of code from that marker up to the next one, not at a single
                // line.
                excelStep = 181;
                // Every sheet gets its header row before any data is loaded. This makes Dimension
                // non-null from then on, which every later Dimension.End.Row and Dimension.Address
                // call relies on.
                worksheet_Protocol_ID.Cells["A1"].Value = "ProtocolName";
                // A1 through M1 is 13 header cells. Each Protocol_ID record becomes one row from
                // A2 down, in the order the list holds them.
                worksheet_Protocol_ID.Cells["B1"].Value = "Version";
                worksheet_Protocol_ID.Cells["C1"].Value = "OrgCode";
                worksheet_Protocol_ID.Cells["D1"].Value = "DivanOrgCode";
                worksheet_Protocol_ID.Cells["E1"].Value = "OrgTitle";
                worksheet_Protocol_ID.Cells["F1"].Value = "ProvinceName";
                worksheet_Protocol_ID.Cells["G1"].Value = "StartDate";
                worksheet_Protocol_ID.Cells["H1"].Value = "EndDate";
                worksheet_Protocol_ID.Cells["I1"].Value = "RepDate";
                worksheet_Protocol_ID.Cells["J1"].Value = "RepTime";
                worksheet_Protocol_ID.Cells["K1"].Value = "ProducerName";
                worksheet_Protocol_ID.Cells["L1"].Value = "ProducerRole";
                worksheet_Protocol_ID.Cells["M1"].Value = "Description_";

                // _Protocols must not be null, because Count is read without a null test before
                // any other sheet exists.
                excelStep = 195;
                // With no protocols only the header row is written. AutoFit below still has a
                // range because row 1 is filled.
                if (_Protocols.Count > 0)
                {
                    // LoadFromCollection writes one column per public property of Protocol_ID, in
                    // declaration order and with no header. The headers in A1:M1 must keep that
                    // same order and count.
                    worksheet_Protocol_ID.Cells["A2"].LoadFromCollection<Protocol_ID>(_Protocols);
                }
                // Fits the whole used range, header included.
                worksheet_Protocol_ID.Cells[worksheet_Protocol_ID.Dimension.Address].AutoFitColumns();

                //*********************************************************
                excelStep = 199;
                //AccVoucher
                ExcelWorksheet worksheet_AccVoucher = excel.Workbook.Worksheets.Add("AccVoucher");
                // AccVoucher is second in the tab order even though it is filled last of all,
                // inside the unit loop. Tab position depends only on when Add runs, not on when
                // rows are written.
                worksheet_AccVoucher.Protection.AllowEditObject = false;
                worksheet_AccVoucher.Protection.AllowSelectLockedCells = false;

                excelStep = 208;
                // These headers are matched by column letter to the cell-by-cell writes in the
                // unit loop. A column added or moved here must be added or moved there as well.
                worksheet_AccVoucher.Cells["A1"].Value = "VoucherNum";
                worksheet_AccVoucher.Cells["B1"].Value = "FiscalYear";
                worksheet_AccVoucher.Cells["C1"].Value = "VoucherDate";
                worksheet_AccVoucher.Cells["D1"].Value = "VoucherDesc";
                worksheet_AccVoucher.Cells["E1"].Value = "AtfNum";
                worksheet_AccVoucher.Cells["F1"].Value = "VoucherType";
                worksheet_AccVoucher.Cells["G1"].Value = "VoucherStatus";
                worksheet_AccVoucher.Cells["H1"].Value = "AttachmentNum";
                worksheet_AccVoucher.Cells["I1"].Value = "Avidenc";
                worksheet_AccVoucher.Cells["J1"].Value = "Seconder";
                worksheet_AccVoucher.Cells["K1"].Value = "VoucherRowNum";
                // Columns L and N carry the same header text as the key columns of the
                // GeneralAccCode and LedgerAccCode sheets, GnrlAccCode and LedgerAccCode.
                worksheet_AccVoucher.Cells["L1"].Value = "GnrlAccCode";
                worksheet_AccVoucher.Cells["M1"].Value = "DivanGnrlAccCode";
                worksheet_AccVoucher.Cells["N1"].Value = "LedgerAccCode";
                worksheet_AccVoucher.Cells["O1"].Value = "DivanLedgerAccCode";
                // Columns P through T repeat, by header text, the key column of the five
                // DetailedAccCode sheets, one column per level.
                worksheet_AccVoucher.Cells["P1"].Value = "DetailedAccCode1";
                worksheet_AccVoucher.Cells["Q1"].Value = "DetailedAccCode2";
                worksheet_AccVoucher.Cells["R1"].Value = "DetailedAccCode3";
                worksheet_AccVoucher.Cells["S1"].Value = "DetailedAccCode4";
                worksheet_AccVoucher.Cells["T1"].Value = "DetailedAccCode5";
                worksheet_AccVoucher.Cells["U1"].Value = "ArticleDesc";
                worksheet_AccVoucher.Cells["V1"].Value = "Debtor";
                worksheet_AccVoucher.Cells["W1"].Value = "Creditor";
                // Column X repeats the CostCenter sheet's key header. In the same way, AA repeats
                // BankAccCode, AF NationalID from Nominee, AI to AK ProgCode, PlanCode and
                // ProjectCode, AM IncomeCode, BT BudgetRowCode and CA LcNumber, each the first
                // header of its own sheet.
                worksheet_AccVoucher.Cells["X1"].Value = "CostCenterCode";
                worksheet_AccVoucher.Cells["Y1"].Value = "Inclusion";
                worksheet_AccVoucher.Cells["Z1"].Value = "Mojavez_khas";
                // From here the column letters have two characters. EPPlus reads AA1 as row 1,
                // column 27, because AA comes right after Z, which is column 26.
                worksheet_AccVoucher.Cells["AA1"].Value = "BankAccCode";
                worksheet_AccVoucher.Cells["AB1"].Value = "ChequeNum";
                worksheet_AccVoucher.Cells["AC1"].Value = "ChequeDate";
                worksheet_AccVoucher.Cells["AD1"].Value = "DraftNum";
                worksheet_AccVoucher.Cells["AE1"].Value = "DraftDate";
                worksheet_AccVoucher.Cells["AF1"].Value = "NationalID";
                worksheet_AccVoucher.Cells["AG1"].Value = "ContractNum";
                worksheet_AccVoucher.Cells["AH1"].Value = "ContractTitle";
                worksheet_AccVoucher.Cells["AI1"].Value = "ProgCode";
                worksheet_AccVoucher.Cells["AJ1"].Value = "PlanCode";
                worksheet_AccVoucher.Cells["AK1"].Value = "ProjectCode";

                excelStep = 246;
                // The voucher header continues past Z into two-letter columns, ending at CA.
                worksheet_AccVoucher.Cells["AL1"].Value = "RowCode";
                worksheet_AccVoucher.Cells["AM1"].Value = "IncomeCode";
                worksheet_AccVoucher.Cells["AN1"].Value = "CrdSource";
                worksheet_AccVoucher.Cells["AO1"].Value = "CrdOrgCode";
                worksheet_AccVoucher.Cells["AP1"].Value = "CrdRecipOrgCode";
                worksheet_AccVoucher.Cells["AQ1"].Value = "ChapterNum";
                worksheet_AccVoucher.Cells["AR1"].Value = "ExpenseDetailArticle1";
                worksheet_AccVoucher.Cells["AS1"].Value = "ExpenseDetailArticle2";
                worksheet_AccVoucher.Cells["AT1"].Value = "SourceEssence";
                worksheet_AccVoucher.Cells["AU1"].Value = "ReceivedForecast";
                worksheet_AccVoucher.Cells["AV1"].Value = "ReceiptType";
                worksheet_AccVoucher.Cells["AW1"].Value = "OtherSourceType";
                worksheet_AccVoucher.Cells["AX1"].Value = "CreditInfo";
                worksheet_AccVoucher.Cells["AY1"].Value = "Noe_mahal_etebar";
                worksheet_AccVoucher.Cells["AZ1"].Value = "CreditType";
                worksheet_AccVoucher.Cells["BA1"].Value = "TransferalType";
                worksheet_AccVoucher.Cells["BB1"].Value = "OtherTypeIncome";
                worksheet_AccVoucher.Cells["BC1"].Value = "TaxSeason";
                worksheet_AccVoucher.Cells["BD1"].Value = "AwardArtide";
                worksheet_AccVoucher.Cells["BE1"].Value = "SecuritiesType";
                worksheet_AccVoucher.Cells["BF1"].Value = "GuranteeEssence";
                worksheet_AccVoucher.Cells["BG1"].Value = "TenderActionNumber";
                worksheet_AccVoucher.Cells["BH1"].Value = "DemandStatuse";
                worksheet_AccVoucher.Cells["BI1"].Value = "TempPaymentType";
                worksheet_AccVoucher.Cells["BJ1"].Value = "LeakageSubject";
                worksheet_AccVoucher.Cells["BK1"].Value = "AssuranceType";
                worksheet_AccVoucher.Cells["BL1"].Value = "AssuranceSubject";
                worksheet_AccVoucher.Cells["BM1"].Value = "InsuranceType";
                worksheet_AccVoucher.Cells["BN1"].Value = "DebitSubject";
                worksheet_AccVoucher.Cells["BO1"].Value = "FixedAssetType";
                worksheet_AccVoucher.Cells["BP1"].Value = "InventoryType";
                worksheet_AccVoucher.Cells["BQ1"].Value = "InvestmentType";
                worksheet_AccVoucher.Cells["BR1"].Value = "AnnualAdjustmentsSubject";
                worksheet_AccVoucher.Cells["BS1"].Value = "Governmental";
                worksheet_AccVoucher.Cells["BT1"].Value = "BudgetRowCode";
                worksheet_AccVoucher.Cells["BU1"].Value = "CurrencyType";
                worksheet_AccVoucher.Cells["BV1"].Value = "Quantity";
                worksheet_AccVoucher.Cells["BW1"].Value = "DueDate";
                worksheet_AccVoucher.Cells["BX1"].Value = "SecuritiesProperties";
                worksheet_AccVoucher.Cells["BY1"].Value = "TransferItem";
                worksheet_AccVoucher.Cells["BZ1"].Value = "FacilitiesNumber";
                // CA is column 79 (C is 3, so 3 × 26 + 1), the widest header row in the workbook.
                // The voucher loop's final write must also land in CA.
                worksheet_AccVoucher.Cells["CA1"].Value = "LcNumber";

                excelStep = 289;

                //*********************************************************
                //worksheet_AccGroupsCode
                ExcelWorksheet worksheet_AccGroupsCode = excel.Workbook.Worksheets.Add("AccGroupsCode");
                // Rows come once, from the first unit's AccGroupsCodes, in the reference block
                // further down. The unit loop never writes to this sheet.
                worksheet_AccGroupsCode.Protection.AllowEditObject = false;
                worksheet_AccGroupsCode.Protection.AllowSelectLockedCells = false;

                excelStep = 299;
                // For this and every other sheet filled by LoadFromCollection, the header order
                // must follow the property order of the matching row class.
                worksheet_AccGroupsCode.Cells["A1"].Value = "AccGroupsCode";
                worksheet_AccGroupsCode.Cells["B1"].Value = "AccGroupsTitle";
                worksheet_AccGroupsCode.Cells["C1"].Value = "DivanAccGroupsCode";
                worksheet_AccGroupsCode.Cells["D1"].Value = "AccNameInCourtSys";

                excelStep = 304;

                //*********************************************************
                //generalAccCodE
                ExcelWorksheet worksheet_generalAccCodE = excel.Workbook.Worksheets.Add("GeneralAccCode");
                // Filled once from the first unit's GeneralAccCodEs as generalAccCodE records. The
                // unit loop does not touch it.
                worksheet_generalAccCodE.Protection.AllowEditObject = false;
                worksheet_generalAccCodE.Protection.AllowSelectLockedCells = false;

                excelStep = 313;
                worksheet_generalAccCodE.Cells["A1"].Value = "GnrlAccCode";
                worksheet_generalAccCodE.Cells["B1"].Value = "GnrlAccTitle";
                worksheet_generalAccCodE.Cells["C1"].Value = "DivanGnrlAccCode";
                worksheet_generalAccCodE.Cells["D1"].Value = "AccNameInCourtSys";

                excelStep = 318;

                //*********************************************************
                //worksheet_ledgerAccCodE
                ExcelWorksheet worksheet_ledgerAccCodE = excel.Workbook.Worksheets.Add("LedgerAccCode");
                // Filled once from the first unit's LedgerAccCodEs. The six headers A to F must
                // line up with the ledgerAccCodE properties.
                worksheet_ledgerAccCodE.Protection.AllowEditObject = false;
                worksheet_ledgerAccCodE.Protection.AllowSelectLockedCells = false;

                excelStep = 327;
                worksheet_ledgerAccCodE.Cells["A1"].Value = "LedgerAccCode";
                worksheet_ledgerAccCodE.Cells["B1"].Value = "LedgerAccTitle";
                worksheet_ledgerAccCodE.Cells["C1"].Value = "GnrlAccCode";
                worksheet_ledgerAccCodE.Cells["D1"].Value = "divanLedgerAccCode";
                worksheet_ledgerAccCodE.Cells["E1"].Value = "Nature";
                worksheet_ledgerAccCodE.Cells["F1"].Value = "AccountType";

                excelStep = 334;

                //*********************************************************
                //worksheet_detailedAccCodE1
                ExcelWorksheet worksheet_detailedAccCodE1 = excel.Workbook.Worksheets.Add("DetailedAccCode1");
                // DetailedAccCode1 to 3 share one three-column header layout and are appended to
                // for every unit, so rows from different units sit one after another on the same
                // sheet.
                worksheet_detailedAccCodE1.Protection.AllowEditObject = false;
                worksheet_detailedAccCodE1.Protection.AllowSelectLockedCells = false;

                excelStep = 343;
                worksheet_detailedAccCodE1.Cells["A1"].Value = "DetailedAccCode1";
                worksheet_detailedAccCodE1.Cells["B1"].Value = "DetailedAccTitle";
                worksheet_detailedAccCodE1.Cells["C1"].Value = "LedgerAccCode";

                excelStep = 347;

                //*********************************************************
                //worksheet_detailedAccCodE2
                ExcelWorksheet worksheet_detailedAccCodE2 = excel.Workbook.Worksheets.Add("DetailedAccCode2");
                worksheet_detailedAccCodE2.Protection.AllowEditObject = false;
                worksheet_detailedAccCodE2.Protection.AllowSelectLockedCells = false;

                excelStep = 356;
                worksheet_detailedAccCodE2.Cells["A1"].Value = "DetailedAccCode2";
                worksheet_detailedAccCodE2.Cells["B1"].Value = "DetailedAccTitle";
                worksheet_detailedAccCodE2.Cells["C1"].Value = "LedgerAccCode";

                excelStep = 360;

                //*********************************************************
                //worksheet_detailedAccCodE3
                ExcelWorksheet worksheet_detailedAccCodE3 = excel.Workbook.Worksheets.Add("DetailedAccCode3");
                worksheet_detailedAccCodE3.Protection.AllowEditObject = false;
                worksheet_detailedAccCodE3.Protection.AllowSelectLockedCells = false;

                excelStep = 369;
                worksheet_detailedAccCodE3.Cells["A1"].Value = "DetailedAccCode3";
                worksheet_detailedAccCodE3.Cells["B1"].Value = "DetailedAccTitle";
                worksheet_detailedAccCodE3.Cells["C1"].Value = "LedgerAccCode";

                excelStep = 373;

                //*********************************************************
                //worksheet_detailedAccCodE4
                ExcelWorksheet worksheet_detailedAccCodE4 = excel.Workbook.Worksheets.Add("DetailedAccCode4");
                // DetailedAccCode4 uses the same three headers as levels 1 to 3 but is loaded only
                // from the first unit.
                worksheet_detailedAccCodE4.Protection.AllowEditObject = false;
                worksheet_detailedAccCodE4.Protection.AllowSelectLockedCells = false;

                excelStep = 382;
                worksheet_detailedAccCodE4.Cells["A1"].Value = "DetailedAccCode4";
                worksheet_detailedAccCodE4.Cells["B1"].Value = "DetailedAccTitle";
                worksheet_detailedAccCodE4.Cells["C1"].Value = "LedgerAccCode";

                excelStep = 385;

                //*********************************************************
                //worksheet_detailedAccCodE5
                ExcelWorksheet worksheet_detailedAccCodE5 = excel.Workbook.Worksheets.Add("DetailedAccCode5");
                worksheet_detailedAccCodE5.Protection.AllowEditObject = false;
                worksheet_detailedAccCodE5.Protection.AllowSelectLockedCells = false;

                // This sheet is filled once from the first unit. DetailedAccCode1 to 3 are filled
                // per unit inside the loop.
                worksheet_detailedAccCodE5.Cells["A1"].Value = "DetailedAccCode5";
                worksheet_detailedAccCodE5.Cells["B1"].Value = "DetailedAccTitle";
                worksheet_detailedAccCodE5.Cells["C1"].Value = "LedgerAccCode";


                excelStep = 398;

                //*********************************************************
                //worksheet_costCenter
                ExcelWorksheet worksheet_costCenter = excel.Workbook.Worksheets.Add("CostCenter");
                // CostCenter is a reference sheet, loaded once from the first unit's CostCenters.
                worksheet_costCenter.Protection.AllowEditObject = false;
                worksheet_costCenter.Protection.AllowSelectLockedCells = false;

                worksheet_costCenter.Cells["A1"].Value = "CostCenterCode";
                worksheet_costCenter.Cells["B1"].Value = "CostCenterName";
                worksheet_costCenter.Cells["C1"].Value = "CostCenterType";
                // Header text is written exactly as given, so the trailing underscore in
                // Description_ is part of the column name here, on Protocol_ID and on AccountFlow.
                // ContrastAccountList's K1 is Description with no underscore.
                worksheet_costCenter.Cells["D1"].Value = "Description_";

                excelStep = 411;

                //*********************************************************
                //worksheet_Organization
                ExcelWorksheet worksheet_Organization = excel.Workbook.Worksheets.Add("Organization");
                // Organization has two headers and is loaded once from the first unit's
                // Organizations.
                worksheet_Organization.Protection.AllowEditObject = false;
                worksheet_Organization.Protection.AllowSelectLockedCells = false;

                worksheet_Organization.Cells["A1"].Value = "OrgCode";
                worksheet_Organization.Cells["B1"].Value = "OrgTitle";

                excelStep = 422;

                //*********************************************************
                //worksheet_Program
                ExcelWorksheet worksheet_Program = excel.Workbook.Worksheets.Add("Program_");
                // The sheet name Program_ keeps the trailing underscore of its row type. Rows are
                // appended for every unit from its Programs set.
                worksheet_Program.Protection.AllowEditObject = false;
                worksheet_Program.Protection.AllowSelectLockedCells = false;

                worksheet_Program.Cells["A1"].Value = "ProgCode";
                worksheet_Program.Cells["B1"].Value = "ProgTitle";
                worksheet_Program.Cells["C1"].Value = "ProgramType";

                excelStep = 434;

                //*********************************************************
                //worksheet_Plan
                ExcelWorksheet worksheet_Plan = excel.Workbook.Worksheets.Add("plan");
                // The plan sheet is appended to for every unit from its Plans set.
                worksheet_Plan.Protection.AllowEditObject = false;
                worksheet_Plan.Protection.AllowSelectLockedCells = false;

                worksheet_Plan.Cells["A1"].Value = "PlanCode";
                worksheet_Plan.Cells["B1"].Value = "PlanTitle";
                worksheet_Plan.Cells["C1"].Value = "StartDate";
                worksheet_Plan.Cells["D1"].Value = "EndDate";
                worksheet_Plan.Cells["E1"].Value = "PredictedTotalCrd";

                excelStep = 448;

                //*********************************************************
                //worksheet_Project_
                ExcelWorksheet worksheet_Project_ = excel.Workbook.Worksheets.Add("project_");
                // project_ and Sub_project are both filled per unit. Sub_project's first header
                // repeats ProjectCode, this sheet's key column.
                worksheet_Project_.Protection.AllowEditObject = false;
                worksheet_Project_.Protection.AllowSelectLockedCells = false;

                worksheet_Project_.Cells["A1"].Value = "ProjectCode";
                worksheet_Project_.Cells["B1"].Value = "ProjectTitle";
                worksheet_Project_.Cells["C1"].Value = "PlanCode";
                worksheet_Project_.Cells["D1"].Value = "StartDate";
                worksheet_Project_.Cells["E1"].Value = "EndDate";
                worksheet_Project_.Cells["F1"].Value = "PredictedTotalCrd";
                worksheet_Project_.Cells["G1"].Value = "TemporaryDeliveryDate";
                worksheet_Project_.Cells["H1"].Value = "ProjectCost";
                worksheet_Project_.Cells["I1"].Value = "DefinitiveDeliveryDate";

                excelStep = 466;

                //*********************************************************
                //worksheet_Sub_project
                ExcelWorksheet worksheet_Sub_project = excel.Workbook.Worksheets.Add("Sub_project");
                worksheet_Sub_project.Protection.AllowEditObject = false;
                worksheet_Sub_project.Protection.AllowSelectLockedCells = false;

                worksheet_Sub_project.Cells["A1"].Value = "ProjectCode";
                worksheet_Sub_project.Cells["B1"].Value = "SubProjectCode";
                worksheet_Sub_project.Cells["C1"].Value = "SubProjectTitle";
                worksheet_Sub_project.Cells["D1"].Value = "StartDate";
                worksheet_Sub_project.Cells["E1"].Value = "EndDate";
                worksheet_Sub_project.Cells["F1"].Value = "PredictedCrd";
                worksheet_Sub_project.Cells["G1"].Value = "TemporaryDeliveryDate";
                worksheet_Sub_project.Cells["H1"].Value = "SubProjectCost";
                worksheet_Sub_project.Cells["I1"].Value = "DefinitiveDeliveryDate";

                excelStep = 484;

                //*********************************************************
                //worksheet_Income
                ExcelWorksheet worksheet_Income = excel.Workbook.Worksheets.Add("Income");
                // Income is a reference sheet, filled once from the first unit's Incomes.
                worksheet_Income.Protection.AllowEditObject = false;
                worksheet_Income.Protection.AllowSelectLockedCells = false;

                worksheet_Income.Cells["A1"].Value = "IncomeCode";
                worksheet_Income.Cells["B1"].Value = "IncomeTitle";

                excelStep = 495;

                //*********************************************************
                //BankAccount
                ExcelWorksheet worksheet_BankAccount = excel.Workbook.Worksheets.Add("BankAccount");
                // In the unit loop AccountFlow is filled first, then BankAccount, BANKBILL,
                // BudgetRow, Loan and LCT, even though the tabs are added in a different order.
                worksheet_BankAccount.Protection.AllowEditObject = false;
                worksheet_BankAccount.Protection.AllowSelectLockedCells = false;

                worksheet_BankAccount.Cells["A1"].Value = "BankAccCode";
                worksheet_BankAccount.Cells["B1"].Value = "BankName";
                worksheet_BankAccount.Cells["C1"].Value = "BRANCHNAME";
                worksheet_BankAccount.Cells["D1"].Value = "BankBranchNum";
                worksheet_BankAccount.Cells["E1"].Value = "BankAccNum";
                worksheet_BankAccount.Cells["F1"].Value = "Sheba";
                worksheet_BankAccount.Cells["G1"].Value = "Noe_hesab_banki";

                excelStep = 511;

                //*********************************************************
                //AccountFlow
                ExcelWorksheet worksheet_AccountFlow = excel.Workbook.Worksheets.Add("AccountFlow");
                // AccountFlow has 15 headers, A to O. They are matched column by column to the
                // writes in the unit loop, not to property order.
                worksheet_AccountFlow.Protection.AllowEditObject = false;
                worksheet_AccountFlow.Protection.AllowSelectLockedCells = false;

                // Unlike BANKBILL, AccountFlow names the bank by name, branch number and account
                // number in B to D rather than by BankAccCode.
                worksheet_AccountFlow.Cells["A1"].Value = "IdAccountFlow";
                worksheet_AccountFlow.Cells["B1"].Value = "BankName";
                worksheet_AccountFlow.Cells["C1"].Value = "BankBranchNum";
                worksheet_AccountFlow.Cells["D1"].Value = "BankAccNum";
                worksheet_AccountFlow.Cells["E1"].Value = "ItemNum";
                worksheet_AccountFlow.Cells["F1"].Value = "ItemDate";
                worksheet_AccountFlow.Cells["G1"].Value = "TRANSACTIONTYPE";
                worksheet_AccountFlow.Cells["H1"].Value = "ActorName";
                worksheet_AccountFlow.Cells["I1"].Value = "Description_";
                worksheet_AccountFlow.Cells["J1"].Value = "Debtor";
                worksheet_AccountFlow.Cells["K1"].Value = "Creditor";
                worksheet_AccountFlow.Cells["L1"].Value = "FirstRemaindDebtor";
                worksheet_AccountFlow.Cells["M1"].Value = "FirstRemaindCreditor";
                worksheet_AccountFlow.Cells["N1"].Value = "RemaindDebtor";
                worksheet_AccountFlow.Cells["O1"].Value = "RemaindCreditor";

                excelStep = 535;

                //*********************************************************
                //BANKBILL
                ExcelWorksheet worksheet_BANKBILL = excel.Workbook.Worksheets.Add("BANKBILL");
                worksheet_BANKBILL.Protection.AllowEditObject = false;
                worksheet_BANKBILL.Protection.AllowSelectLockedCells = false;

                // BANKBILL's column A and ContrastAccountList's column B both use BankAccCode, the
                // key header of the BankAccount sheet.
                worksheet_BANKBILL.Cells["A1"].Value = "BankAccCode";
                worksheet_BANKBILL.Cells["B1"].Value = "DocNumber";
                worksheet_BANKBILL.Cells["C1"].Value = "DocDate";
                worksheet_BANKBILL.Cells["D1"].Value = "Debtor";
                worksheet_BANKBILL.Cells["E1"].Value = "Creditor";
                worksheet_BANKBILL.Cells["F1"].Value = "RemaindDebtor";
                worksheet_BANKBILL.Cells["G1"].Value = "NomineeDesc";

                excelStep = 551;

                //*********************************************************
                //BudgetRow
                ExcelWorksheet worksheet_BudgetRow = excel.Workbook.Worksheets.Add("BudgetRow");
                worksheet_BudgetRow.Protection.AllowEditObject = false;
                worksheet_BudgetRow.Protection.AllowSelectLockedCells = false;

                worksheet_BudgetRow.Cells["A1"].Value = "BudgetRowCode";
                worksheet_BudgetRow.Cells["B1"].Value = "BudgetRowTitle";

                excelStep = 562;

                //*********************************************************
                //Loan
                ExcelWorksheet worksheet_Loan = excel.Workbook.Worksheets.Add("Loan");
                worksheet_Loan.Protection.AllowEditObject = false;
                worksheet_Loan.Protection.AllowSelectLockedCells = false;

                // Loan's column C, FacilitiesNumber, has the same header text as voucher column
                // BZ.
                worksheet_Loan.Cells["A1"].Value = "BankName";
                worksheet_Loan.Cells["B1"].Value = "AccountCode";
                worksheet_Loan.Cells["C1"].Value = "FacilitiesNumber";
                worksheet_Loan.Cells["D1"].Value = "LoanType";
                worksheet_Loan.Cells["E1"].Value = "RecieveDate";
                worksheet_Loan.Cells["F1"].Value = "ExpireDate";
                worksheet_Loan.Cells["G1"].Value = "InterestRate";
                worksheet_Loan.Cells["H1"].Value = "Term";

                // The blank lines split the Loan headers into groups of three (I–K, L–N, O–Q,
                // R–T), then two (U–V) and five (W–AA). The grouping exists only in the source and
                // has no effect on the sheet.
                worksheet_Loan.Cells["I1"].Value = "PrimaryLoan";
                worksheet_Loan.Cells["J1"].Value = "LoanInterest";
                worksheet_Loan.Cells["K1"].Value = "SumLoan";

                worksheet_Loan.Cells["L1"].Value = "BeginPerdRmindOriginalOrgnl";
                worksheet_Loan.Cells["M1"].Value = "BeginPerdRmindOriginalIntrst";
                worksheet_Loan.Cells["N1"].Value = "SumRmindBeginPerdOriginal";

                worksheet_Loan.Cells["O1"].Value = "RcvedDurngPeriodOrgnl";
                worksheet_Loan.Cells["P1"].Value = "RcvedDurngPeriodIntrst";
                worksheet_Loan.Cells["Q1"].Value = "SumRcvedDurngPeriod";

                worksheet_Loan.Cells["R1"].Value = "PayDurngPeriodOrgnl";
                worksheet_Loan.Cells["S1"].Value = "PayDurngPeriodIntrst";
                worksheet_Loan.Cells["T1"].Value = "SumPayDurngPeriod";

                worksheet_Loan.Cells["U1"].Value = "RmindOfEndPerdOrgino";
                worksheet_Loan.Cells["V1"].Value = "RmindOfEndPerdOrglIntrst";

                worksheet_Loan.Cells["W1"].Value = "FinancialExpenses";
                worksheet_Loan.Cells["X1"].Value = "BegPendBal";
                worksheet_Loan.Cells["Y1"].Value = "ClPenBal";
                worksheet_Loan.Cells["Z1"].Value = "PenPayDur";
                worksheet_Loan.Cells["AA1"].Value = "PenDur";

                excelStep = 599;
                //*********************************************************
                //LCT
                ExcelWorksheet worksheet_LCT = excel.Workbook.Worksheets.Add("LCT");
                worksheet_LCT.Protection.AllowEditObject = false;
                worksheet_LCT.Protection.AllowSelectLockedCells = false;

                worksheet_LCT.Cells["A1"].Value = "LcNumber";
                worksheet_LCT.Cells["B1"].Value = "OperatingBank";
                worksheet_LCT.Cells["C1"].Value = "CreditOpener";
                worksheet_LCT.Cells["D1"].Value = "History_";
                worksheet_LCT.Cells["E1"].Value = "Rate_";
                worksheet_LCT.Cells["F1"].Value = "PenaltiesForLate";
                worksheet_LCT.Cells["G1"].Value = "IntContType";
                worksheet_LCT.Cells["H1"].Value = "CreditAmount";
                worksheet_LCT.Cells["I1"].Value = "Subcontract";

                excelStep = 618;

                //*********************************************************
                //GeneralBALANCE
                ExcelWorksheet worksheet_GeneralBALANCE = excel.Workbook.Worksheets.Add("GeneralBALANCE");
                // The seven balance and statement sheets from here to GacNoteFinStatement are
                // filled per unit, in the same order as they are added.
                worksheet_GeneralBALANCE.Protection.AllowEditObject = false;
                worksheet_GeneralBALANCE.Protection.AllowSelectLockedCells = false;

                worksheet_GeneralBALANCE.Cells["A1"].Value = "IDKOL";
                // GeneralBALANCE's columns B and C, IDACCBALANCE and IDECTORGACC, use the same
                // header text as GacBalanceSheet's columns A and B.
                worksheet_GeneralBALANCE.Cells["B1"].Value = "IDACCBALANCE";
                worksheet_GeneralBALANCE.Cells["C1"].Value = "IDECTORGACC";
                worksheet_GeneralBALANCE.Cells["D1"].Value = "KOLCODE";
                worksheet_GeneralBALANCE.Cells["E1"].Value = "KOLDES";
                worksheet_GeneralBALANCE.Cells["F1"].Value = "KOLSUMLASBED";
                worksheet_GeneralBALANCE.Cells["G1"].Value = "KOLSUMLASBES";
                worksheet_GeneralBALANCE.Cells["H1"].Value = "KOLSUMNOWBED";
                worksheet_GeneralBALANCE.Cells["I1"].Value = "KOLSUMNOWBES";

                excelStep = 636;

                //*********************************************************
                //GacMoeenBalance
                ExcelWorksheet worksheet_GacMoeenBalance = excel.Workbook.Worksheets.Add("GacMoeenBalance");
                // GacMoeenBalance's column B repeats GeneralBALANCE's IDKOL.
                // GacDetaillAccBalance's column B repeats this sheet's IDMONCODE. The three sheets
                // therefore share key names level by level.
                worksheet_GacMoeenBalance.Protection.AllowEditObject = false;
                worksheet_GacMoeenBalance.Protection.AllowSelectLockedCells = false;

                worksheet_GacMoeenBalance.Cells["A1"].Value = "IDMONCODE";
                worksheet_GacMoeenBalance.Cells["B1"].Value = "IDKOL";
                worksheet_GacMoeenBalance.Cells["C1"].Value = "MONCODE";
                worksheet_GacMoeenBalance.Cells["D1"].Value = "MONDES";
                worksheet_GacMoeenBalance.Cells["E1"].Value = "MONSUMLASTBED";
                worksheet_GacMoeenBalance.Cells["F1"].Value = "MONSUMLASTBES";
                worksheet_GacMoeenBalance.Cells["G1"].Value = "MONSUMNOWBED";
                worksheet_GacMoeenBalance.Cells["H1"].Value = "MONSUMNOWBES";

                excelStep = 653;

                //*********************************************************
                //worksheet_GacDetaillAccBalance
                ExcelWorksheet worksheet_GacDetaillAccBalance = excel.Workbook.Worksheets.Add("GacDetaillAccBalance");
                worksheet_GacDetaillAccBalance.Protection.AllowEditObject = false;
                worksheet_GacDetaillAccBalance.Protection.AllowSelectLockedCells = false;

                worksheet_GacDetaillAccBalance.Cells["A1"].Value = "IDACCTAF";
                worksheet_GacDetaillAccBalance.Cells["B1"].Value = "IDMONCODE";
                worksheet_GacDetaillAccBalance.Cells["C1"].Value = "TAFCODE";
                worksheet_GacDetaillAccBalance.Cells["D1"].Value = "TAFDES";
                worksheet_GacDetaillAccBalance.Cells["E1"].Value = "TAFSUMLASTCRBED";
                worksheet_GacDetaillAccBalance.Cells["F1"].Value = "TAFSUMLASTCRBES";
                worksheet_GacDetaillAccBalance.Cells["G1"].Value = "TAFSUMNOWDRBED";
                worksheet_GacDetaillAccBalance.Cells["H1"].Value = "TAFSUMNOWCRBES";

                excelStep = 670;

                //*********************************************************
                //GacBalanceSheet
                ExcelWorksheet worksheet_GacBalanceSheet = excel.Workbook.Worksheets.Add("GacBalanceSheet");
                // GacBalanceSheet and GacCashStatement have the same header text in every column
                // except the first.
                worksheet_GacBalanceSheet.Protection.AllowEditObject = false;
                worksheet_GacBalanceSheet.Protection.AllowSelectLockedCells = false;

                worksheet_GacBalanceSheet.Cells["A1"].Value = "IDACCBALANCE";
                worksheet_GacBalanceSheet.Cells["B1"].Value = "IDECTORGACC";
                worksheet_GacBalanceSheet.Cells["C1"].Value = "GROUPACCCODE";
                worksheet_GacBalanceSheet.Cells["D1"].Value = "GROUPACCTITLE";
                worksheet_GacBalanceSheet.Cells["E1"].Value = "BALANCELASTDR";
                worksheet_GacBalanceSheet.Cells["F1"].Value = "BALANCELASTCR";
                worksheet_GacBalanceSheet.Cells["G1"].Value = "BALANCECURRDR";
                worksheet_GacBalanceSheet.Cells["H1"].Value = "BALANCECURRCR";

                excelStep = 687;

                //*********************************************************
                //GacProfitLossStatement
                ExcelWorksheet worksheet_GacProfitLossStatement = excel.Workbook.Worksheets.Add("GacProfitLossStatement");
                worksheet_GacProfitLossStatement.Protection.AllowEditObject = false;
                worksheet_GacProfitLossStatement.Protection.AllowSelectLockedCells = false;

                // This sheet has two amount columns, E and F, where the balance and cash sheets
                // have four.
                worksheet_GacProfitLossStatement.Cells["A1"].Value = "IDINCOMST";
                worksheet_GacProfitLossStatement.Cells["B1"].Value = "IDECTORGACC";
                worksheet_GacProfitLossStatement.Cells["C1"].Value = "GROUPACCCODE";
                worksheet_GacProfitLossStatement.Cells["D1"].Value = "GROUPACCTITLE";
                worksheet_GacProfitLossStatement.Cells["E1"].Value = "AMNDR";
                worksheet_GacProfitLossStatement.Cells["F1"].Value = "AMNCR";

                excelStep = 702;

                //*********************************************************
                //GacCashStatement
                ExcelWorksheet worksheet_GacCashStatement = excel.Workbook.Worksheets.Add("GacCashStatement");
                worksheet_GacCashStatement.Protection.AllowEditObject = false;
                worksheet_GacCashStatement.Protection.AllowSelectLockedCells = false;

                worksheet_GacCashStatement.Cells["A1"].Value = "IDCASHFLOW";
                worksheet_GacCashStatement.Cells["B1"].Value = "IDECTORGACC";
                worksheet_GacCashStatement.Cells["C1"].Value = "GROUPACCCODE";
                worksheet_GacCashStatement.Cells["D1"].Value = "GROUPACCTITLE";
                worksheet_GacCashStatement.Cells["E1"].Value = "BALANCELASTDR";
                worksheet_GacCashStatement.Cells["F1"].Value = "BALANCELASTCR";
                worksheet_GacCashStatement.Cells["G1"].Value = "BALANCECURRDR";
                worksheet_GacCashStatement.Cells["H1"].Value = "BALANCECURRCR";

                excelStep = 718;

                //*********************************************************
                //GacNoteFinStatement
                ExcelWorksheet worksheet_GacNoteFinStatement = excel.Workbook.Worksheets.Add("GacNoteFinStatement");
                // The first three headers repeat the first header of GacProfitLossStatement,
                // GacBalanceSheet and GacCashStatement, in that order.
                worksheet_GacNoteFinStatement.Protection.AllowEditObject = false;
                worksheet_GacNoteFinStatement.Protection.AllowSelectLockedCells = false;

                worksheet_GacNoteFinStatement.Cells["A1"].Value = "IDINCOMST";
                worksheet_GacNoteFinStatement.Cells["B1"].Value = "IDACCBALANCE";
                worksheet_GacNoteFinStatement.Cells["C1"].Value = "IDCASHFLOW";
                worksheet_GacNoteFinStatement.Cells["D1"].Value = "TYPFINST";
                worksheet_GacNoteFinStatement.Cells["E1"].Value = "NOTECODE";
                worksheet_GacNoteFinStatement.Cells["F1"].Value = "NOTETITLE";
                worksheet_GacNoteFinStatement.Cells["G1"].Value = "AMNTDR";
                worksheet_GacNoteFinStatement.Cells["H1"].Value = "AMNCR";
                worksheet_GacNoteFinStatement.Cells["I1"].Value = "REMARK";

                excelStep = 735;

                //*********************************************************
                //Nominee
                ExcelWorksheet worksheet_Nominee = excel.Workbook.Worksheets.Add("Nominee");
                // Nominee is the last sheet written in each unit's pass, although
                // ContrastAccountList is added after it.
                worksheet_Nominee.Protection.AllowEditObject = false;
                worksheet_Nominee.Protection.AllowSelectLockedCells = false;

                worksheet_Nominee.Cells["A1"].Value = "NationalID";
                worksheet_Nominee.Cells["B1"].Value = "NomineeTypeCode";
                worksheet_Nominee.Cells["C1"].Value = "RecipientName";

                excelStep = 746;

                //*********************************************************
                //ContrastAccountList
                ExcelWorksheet worksheet_ContrastAccountList = excel.Workbook.Worksheets.Add("ContrastAccountList");
                // ContrastAccountList is the last tab but is a reference sheet, filled once from
                // the first unit.
                worksheet_ContrastAccountList.Protection.AllowEditObject = false;
                worksheet_ContrastAccountList.Protection.AllowSelectLockedCells = false;

                worksheet_ContrastAccountList.Cells["A1"].Value = "IDCONTRASTACCOUNTLIST";
                worksheet_ContrastAccountList.Cells["B1"].Value = "BankAccCode";
                worksheet_ContrastAccountList.Cells["C1"].Value = "Year";
                worksheet_ContrastAccountList.Cells["D1"].Value = "Moth";
                worksheet_ContrastAccountList.Cells["E1"].Value = "BankAmount";
                worksheet_ContrastAccountList.Cells["F1"].Value = "ContrastType";
                worksheet_ContrastAccountList.Cells["G1"].Value = "DocNumber";
                worksheet_ContrastAccountList.Cells["H1"].Value = "VoucherNumber";
                worksheet_ContrastAccountList.Cells["I1"].Value = "Amount";
                worksheet_ContrastAccountList.Cells["J1"].Value = "Date";
                worksheet_ContrastAccountList.Cells["K1"].Value = "Description";

                excelStep = 765;



                //**************************************
                //**************************************

                progressInfo.Text = "";

                // These are the units the logged-in user reports for. Index 0 supplies all the
                // reference sheets filled in this block.
                T3CodeSolnevik = BL.ORG.T3.GetUnitSolnevik(BELDEVAN.Client.LogedUserT3.Id);

                // The unit list is stored in a form member and replaces any list from an earlier
                // run. Both the reference block and the unit loop read it from there.
                excelStep = 773;

                // With no units, the reference sheets keep only their header rows.
                if (T3CodeSolnevik != null && T3CodeSolnevik.Count > 0 && T3CodeSolnevik[0] != null)
                {
                    // This block reads s without the null test the unit loop applies, so it needs
                    // Solnevik to return a result for the first unit.
                    excelStep = 776;
                    // The first unit's data is fetched here for the reference sheets. It is
                    // fetched again as iteration 0 of the unit loop below.
                    SolnevikMain s = Solnevik(T3CodeSolnevik[0].Code);

                    // Progress lines are appended as each set is read, so the box shows everything
                    // done so far for this block.
                    progressInfo.Text = ">> Protocol_ID..." + Environment.NewLine;
                    // The first progress line in this block replaces the box's text and every
                    // later one appends to it. The Protocol_ID line reports no read from s,
                    // because that sheet was already filled from _Protocols.
                    progressInfo.Text = progressInfo.Text + ">> AccGroupsCode..." + Environment.NewLine;

                    // These sets are stored in form members rather than locals, so they stay set
                    // after the method ends. Each run of this block overwrites them.
                    _AccGroupsCodes = s.AccGroupsCodes;

                    progressInfo.Text = progressInfo.Text + ">> GeneralAccCode..." + Environment.NewLine;
                    _GeneralAccCodes = s.GeneralAccCodEs;
                    progressInfo.Text = progressInfo.Text + ">> LedgerAccCode..." + Environment.NewLine;
                    _LedgerAccCodes = s.LedgerAccCodEs;

                    progressInfo.Text = progressInfo.Text + ">> CostCenter..." + Environment.NewLine;
                    _CostCenters = s.CostCenters;

                    progressInfo.Text = progressInfo.Text + ">> Income..." + Environment.NewLine;
                    excelStep = 788;
                    _Incomes = s.Incomes;

                    progressInfo.Text = progressInfo.Text + ">> DetailedAccCode4..." + Environment.NewLine;
                    _DetailedAccCode4 = s.DetailedAccCode4;

                    progressInfo.Text = progressInfo.Text + ">> DetailedAccCode5..." + Environment.NewLine;
                    _DetailedAccCode5 = s.DetailedAccCode5;

                    progressInfo.Text = progressInfo.Text + ">> Organization..." + Environment.NewLine;
                    _Organizations = s.Organizations;

                    progressInfo.Text = progressInfo.Text + ">> ContrastAccountList..." + Environment.NewLine;
                    _ContrastAccountList = s.ContrastAccountList;


                    // All nine reference sets are read before any of them is written. If any read
                    // fails, every reference sheet is left with only its header row.
                    excelStep = 798;

                    // An empty list is skipped. LoadFromCollection on an empty collection would
                    // add nothing useful.
                    if (_AccGroupsCodes.Count > 0)
                    {
                        // End.Row of 1 means only the header exists, so data starts at A2.
                        // Otherwise it goes on the first free row below the existing data, in
                        // column 1.
                        if (worksheet_AccGroupsCode.Dimension.End.Row == 1)
                        {
                            worksheet_AccGroupsCode.Cells["A2"].LoadFromCollection<accGroupsCodE>(_AccGroupsCodes);
                        }
                        else
                        {
                            worksheet_AccGroupsCode.Cells[worksheet_AccGroupsCode.Dimension.End.Row + 1, 1].LoadFromCollection<accGroupsCodE>(_AccGroupsCodes);
                        }

                    }
                    // Runs even when nothing was loaded. The header alone keeps Dimension defined.
                    worksheet_AccGroupsCode.Cells[worksheet_AccGroupsCode.Dimension.Address].AutoFitColumns();

                    excelStep = 807;
                    // Same steps for the GeneralAccCode sheet: the Count test, the choice between
                    // A2 and the next free row, then the fit. The type argument generalAccCodE
                    // decides which properties become columns, starting at A.
                    if (_GeneralAccCodes.Count > 0)
                    {
                        if (worksheet_generalAccCodE.Dimension.End.Row == 1)
                        {
                            worksheet_generalAccCodE.Cells["A2"].LoadFromCollection<generalAccCodE>(_GeneralAccCodes);
                        }
                        else
                        {
                            worksheet_generalAccCodE.Cells[worksheet_generalAccCodE.Dimension.End.Row + 1, 1].LoadFromCollection<generalAccCodE>(_GeneralAccCodes);
                        }
                    }
                    worksheet_generalAccCodE.Cells[worksheet_generalAccCodE.Dimension.Address].AutoFitColumns();

                    excelStep = 816;
                    if (_LedgerAccCodes.Count > 0)
                    {
                        if (worksheet_ledgerAccCodE.Dimension.End.Row == 1)
                        {
                            worksheet_ledgerAccCodE.Cells["A2"].LoadFromCollection<ledgerAccCodE>(_LedgerAccCodes);
                        }
                        else
                        {
                            worksheet_ledgerAccCodE.Cells[worksheet_ledgerAccCodE.Dimension.End.Row + 1, 1].LoadFromCollection<ledgerAccCodE>(_LedgerAccCodes);
                        }
                    }
                    // This marker is set after the LedgerAccCode load and before its fit. A
                    // failure while excelStep is 824 therefore points at that fit or at the
                    // CostCenter block, until 835 is set.
                    excelStep = 824;
                    worksheet_ledgerAccCodE.Cells[worksheet_ledgerAccCodE.Dimension.Address].AutoFitColumns();
                    if (_CostCenters.Count > 0)
                    {
                        if (worksheet_costCenter.Dimension.End.Row == 1)
                        {
                            // The row type is written with its full namespace, so the type
                            // argument names the SOLNEVIK CostCenter class whatever other
                            // CostCenter is in scope.
                            worksheet_costCenter.Cells["A2"].LoadFromCollection<RATES.BL.Acc.SOLNEVIK.CostCenter>(_CostCenters);
                        }
                        else
                        {
                            worksheet_costCenter.Cells[worksheet_costCenter.Dimension.End.Row + 1, 1].LoadFromCollection<RATES.BL.Acc.SOLNEVIK.CostCenter>(_CostCenters);
                        }
                    }
                    worksheet_costCenter.Cells[worksheet_costCenter.Dimension.Address].AutoFitColumns();

                    excelStep = 835;
                    // Only null is tested here. An empty list still reaches LoadFromCollection,
                    // unlike the Count checks on the other sets.
                    if (_Incomes != null)
                    {
                        // Same append rule as the other sheets: A2 when only the header exists,
                        // else the row after the last used one.
                        if (worksheet_Income.Dimension.End.Row == 1)
                        {
                            worksheet_Income.Cells["A2"].LoadFromCollection<Income>(_Incomes);
                        }
                        else
                        {
                            worksheet_Income.Cells[worksheet_Income.Dimension.End.Row + 1, 1].LoadFromCollection<Income>(_Incomes);
                        }
                    }
                    worksheet_Income.Cells[worksheet_Income.Dimension.Address].AutoFitColumns();


                    excelStep = 845;
                    if (_DetailedAccCode4.Count > 0)
                    {
                        if (worksheet_detailedAccCodE4.Dimension.End.Row == 1)
                        {
                            worksheet_detailedAccCodE4.Cells["A2"].LoadFromCollection<detailedAccCodE4>(_DetailedAccCode4);
                        }
                        else
                        {
                            worksheet_detailedAccCodE4.Cells[worksheet_detailedAccCodE4.Dimension.End.Row + 1, 1].LoadFromCollection<detailedAccCodE4>(_DetailedAccCode4);
                        }
                    }
                    worksheet_detailedAccCodE4.Cells[worksheet_detailedAccCodE4.Dimension.Address].AutoFitColumns();


                    excelStep = 855;
                    if (_DetailedAccCode5.Count > 0)
                    {
                        if (worksheet_detailedAccCodE5.Dimension.End.Row == 1)
                        {
                            worksheet_detailedAccCodE5.Cells["A2"].LoadFromCollection<detailedAccCodE5>(_DetailedAccCode5);
                        }
                        else
                        {
                            worksheet_detailedAccCodE5.Cells[worksheet_detailedAccCodE5.Dimension.End.Row + 1, 1].LoadFromCollection<detailedAccCodE5>(_DetailedAccCode5);
                        }
                    }
                    worksheet_detailedAccCodE5.Cells[worksheet_detailedAccCodE5.Dimension.Address].AutoFitColumns();


                    excelStep = 866;
                    // An empty Organizations list leaves the sheet with only its two header cells,
                    // which the fit below still measures.
                    if (_Organizations.Count > 0)
                    {
                        if (worksheet_Organization.Dimension.End.Row == 1)
                        {
                            worksheet_Organization.Cells["A2"].LoadFromCollection<Organization>(_Organizations);
                        }
                        else
                        {
                            worksheet_Organization.Cells[worksheet_Organization.Dimension.End.Row + 1, 1].LoadFromCollection<Organization>(_Organizations);
                        }
                    }
                    worksheet_Organization.Cells[worksheet_Organization.Dimension.Address].AutoFitColumns();


                    excelStep = 875;
                    if (_ContrastAccountList.Count > 0)
                    {
                        if (worksheet_ContrastAccountList.Dimension.End.Row == 1)
                        {
                            worksheet_ContrastAccountList.Cells["A2"].LoadFromCollection<ContrastAccountList>(_ContrastAccountList);
                        }
                        else
                        {
                            worksheet_ContrastAccountList.Cells[worksheet_ContrastAccountList.Dimension.End.Row + 1, 1].LoadFromCollection<ContrastAccountList>(_ContrastAccountList);
                        }
                    }
                    worksheet_ContrastAccountList.Cells[worksheet_ContrastAccountList.Dimension.Address].AutoFitColumns();

                    // Reached only when the first unit exists and every reference sheet was
                    // written. A later failure with this value therefore points past the reference
                    // block.
                    excelStep = 885;

                }

                // Clears the reference-block progress text before the per-unit messages start.
                progressInfo.Text = "";

                // Both counters start on the header row and are raised before each write, so the
                // first record lands on row 2. They are not reset per unit, so each unit's rows
                // follow the previous unit's rows. Example: 3 vouchers for unit 1 fill rows 2–4,
                // and unit 2 starts at row 5.
                int r_AccVoucher = 1;
                // AccountFlow keeps its own counter, apart from vouchers, because the two sheets
                // grow by different amounts per unit. Each counter is raised only by its own loop.
                int r_AccountFlow = 1;

                // Walks every unit, including index 0, which was already used for the reference
                // sheets.
                for (int i = 0; T3CodeSolnevik != null && i < T3CodeSolnevik.Count; i++)
                {
                    // Null entries in the unit list are skipped without a message.
                    if (T3CodeSolnevik[i] != null)
                    {

                        // Each unit gets a fresh result, and s is used only within its iteration.
                        // The form members assigned from it end up holding the sets of the last
                        // unit processed. In the pass for i = 0, only per-unit sheets are written,
                        // so the reference sheets never receive that unit's rows twice.
                        SolnevikMain s = Solnevik(T3CodeSolnevik[i].Code);
                        // A unit whose Solnevik result is null adds no rows to any sheet.
                        if (s != null)
                        {


                            // Assigned rather than appended, so the box shows only the current
                            // unit's count, index and code, plus the sets read for it.
                            progressInfo.Text = " تعداد کل واحدها: " + T3CodeSolnevik.Count.ToString() + Environment.NewLine;
                            // i + 1 gives a one-based unit number for display.
                            progressInfo.Text = progressInfo.Text + " در حال گزارش گيري واحد شماره " + (i + 1).ToString() + " با شناسه " + T3CodeSolnevik[i].Code + Environment.NewLine;

                            // Each set's progress line is appended before the set is read. The
                            // last line shown therefore names the set being read or written when a
                            // failure stops the method.
                            progressInfo.Text = progressInfo.Text + ">> AccVoucher..." + Environment.NewLine;
                            excelStep = 910;
                            // AccVouchers is a method call, unlike the other sets, which are read
                            // as properties.
                            _AccVouchers = s.AccVouchers();
                            // Null or empty skips the voucher block for this unit. r_AccVoucher
                            // then stays where the previous unit left it.
                            if (_AccVouchers != null && _AccVouchers.Count > 0)
                            {
                                excelStep = 20000910;

                                // k indexes the unit's own list from 0, while r_AccVoucher is the
                                // sheet row. They differ by the header plus all earlier units'
                                // rows. Example: unit 1 wrote 3 vouchers, so unit 2's k = 0 goes
                                // to row 5.
                                for (int k = 0; k < _AccVouchers.Count; k++)
                                {
                                    // Raised before the writes, so r_AccVoucher always holds the
                                    // last row written.
                                    r_AccVoucher = r_AccVoucher + 1;

                                    // excelStep is reset to 922 on every record. After a failure
                                    // it shows which part of the row was being written (922, 946
                                    // or 995), and excelStepLoop shows the row.
                                    excelStep = 922;
                                    // Holds the current sheet row, so a failure points at the
                                    // exact record.
                                    excelStepLoop = r_AccVoucher;

                                    // Vouchers are written cell by cell, with the column letter
                                    // joined to the row number. Each letter must match the header
                                    // set above. Example: row 7, column AA becomes "AA7".
                                    worksheet_AccVoucher.Cells["A" + r_AccVoucher.ToString()].Value = _AccVouchers[k].VoucherNum;
                                    worksheet_AccVoucher.Cells["B" + r_AccVoucher.ToString()].Value = _AccVouchers[k].FiscalYear;
                                    worksheet_AccVoucher.Cells["C" + r_AccVoucher.ToString()].Value = _AccVouchers[k].VoucherDate;
                                    worksheet_AccVoucher.Cells["D" + r_AccVoucher.ToString()].Value = _AccVouchers[k].VoucherDesc;
                                    worksheet_AccVoucher.Cells["E" + r_AccVoucher.ToString()].Value = _AccVouchers[k].AtfNum;
                                    worksheet_AccVoucher.Cells["F" + r_AccVoucher.ToString()].Value = _AccVouchers[k].VoucherType;
                                    worksheet_AccVoucher.Cells["G" + r_AccVoucher.ToString()].Value = _AccVouchers[k].VoucherStatus;
                                    worksheet_AccVoucher.Cells["H" + r_AccVoucher.ToString()].Value = _AccVouchers[k].AttachmentNum;
                                    worksheet_AccVoucher.Cells["I" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Avidenc;
                                    worksheet_AccVoucher.Cells["J" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Seconder;
                                    worksheet_AccVoucher.Cells["K" + r_AccVoucher.ToString()].Value = _AccVouchers[k].VoucherRowNum;
                                    // No number format is set anywhere in this method, so how
                                    // dates and amounts appear depends only on the types of the
                                    // record's properties.
                                    worksheet_AccVoucher.Cells["L" + r_AccVoucher.ToString()].Value = _AccVouchers[k].GnrlAccCode;
                                    worksheet_AccVoucher.Cells["M" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DivanGnrlAccCode;
                                    worksheet_AccVoucher.Cells["N" + r_AccVoucher.ToString()].Value = _AccVouchers[k].LedgerAccCode;
                                    worksheet_AccVoucher.Cells["O" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DivanLedgerAccCode;
                                    worksheet_AccVoucher.Cells["P" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DetailedAccCode1;
                                    worksheet_AccVoucher.Cells["Q" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DetailedAccCode2;
                                    worksheet_AccVoucher.Cells["R" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DetailedAccCode3;
                                    worksheet_AccVoucher.Cells["S" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DetailedAccCode4;
                                    worksheet_AccVoucher.Cells["T" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DetailedAccCode5;
                                    worksheet_AccVoucher.Cells["U" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ArticleDesc;

                                    excelStep = 946;
                                    // Debtor and Creditor go in V and W, matching the headers.
                                    worksheet_AccVoucher.Cells["V" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Debtor;
                                    worksheet_AccVoucher.Cells["W" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Creditor;
                                    worksheet_AccVoucher.Cells["X" + r_AccVoucher.ToString()].Value = _AccVouchers[k].CostCenterCode;
                                    worksheet_AccVoucher.Cells["Y" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Inclusion;
                                    worksheet_AccVoucher.Cells["Z" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Mojavez_khas;
                                    // Each voucher row needs 79 separate cell writes, A through
                                    // CA, where every other sheet except AccountFlow takes a whole
                                    // unit's list in one LoadFromCollection call.
                                    worksheet_AccVoucher.Cells["AA" + r_AccVoucher.ToString()].Value = _AccVouchers[k].BankAccCode;
                                    worksheet_AccVoucher.Cells["AB" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ChequeNum;
                                    worksheet_AccVoucher.Cells["AC" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ChequeDate;
                                    worksheet_AccVoucher.Cells["AD" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DraftNum;
                                    worksheet_AccVoucher.Cells["AE" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DraftDate;
                                    worksheet_AccVoucher.Cells["AF" + r_AccVoucher.ToString()].Value = _AccVouchers[k].NationalID;
                                    worksheet_AccVoucher.Cells["AG" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ContractNum;
                                    worksheet_AccVoucher.Cells["AH" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ContractTitle;
                                    worksheet_AccVoucher.Cells["AI" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ProgCode;
                                    worksheet_AccVoucher.Cells["AJ" + r_AccVoucher.ToString()].Value = _AccVouchers[k].PlanCode;
                                    worksheet_AccVoucher.Cells["AK" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ProjectCode;
                                    worksheet_AccVoucher.Cells["AL" + r_AccVoucher.ToString()].Value = _AccVouchers[k].RowCode;
                                    worksheet_AccVoucher.Cells["AM" + r_AccVoucher.ToString()].Value = _AccVouchers[k].IncomeCode;
                                    worksheet_AccVoucher.Cells["AN" + r_AccVoucher.ToString()].Value = _AccVouchers[k].CrdSource;
                                    worksheet_AccVoucher.Cells["AO" + r_AccVoucher.ToString()].Value = _AccVouchers[k].CrdOrgCode;
                                    worksheet_AccVoucher.Cells["AP" + r_AccVoucher.ToString()].Value = _AccVouchers[k].CrdRecipOrgCode;
                                    worksheet_AccVoucher.Cells["AQ" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ChapterNum;
                                    worksheet_AccVoucher.Cells["AR" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ExpenseDetailArticle1;
                                    worksheet_AccVoucher.Cells["AS" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ExpenseDetailArticle2;
                                    worksheet_AccVoucher.Cells["AT" + r_AccVoucher.ToString()].Value = _AccVouchers[k].SourceEssence;
                                    worksheet_AccVoucher.Cells["AU" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ReceivedForecast;
                                    worksheet_AccVoucher.Cells["AV" + r_AccVoucher.ToString()].Value = _AccVouchers[k].ReceiptType;
                                    worksheet_AccVoucher.Cells["AW" + r_AccVoucher.ToString()].Value = _AccVouchers[k].OtherSourceType;
                                    worksheet_AccVoucher.Cells["AX" + r_AccVoucher.ToString()].Value = _AccVouchers[k].CreditInfo;
                                    worksheet_AccVoucher.Cells["AY" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Noe_mahal_etebar;
                                    worksheet_AccVoucher.Cells["AZ" + r_AccVoucher.ToString()].Value = _AccVouchers[k].CreditType;
                                    worksheet_AccVoucher.Cells["BA" + r_AccVoucher.ToString()].Value = _AccVouchers[k].TransferalType;
                                    worksheet_AccVoucher.Cells["BB" + r_AccVoucher.ToString()].Value = _AccVouchers[k].OtherTypeIncome;
                                    worksheet_AccVoucher.Cells["BC" + r_AccVoucher.ToString()].Value = _AccVouchers[k].TaxSeason;
                                    worksheet_AccVoucher.Cells["BD" + r_AccVoucher.ToString()].Value = _AccVouchers[k].AwardArtide;
                                    worksheet_AccVoucher.Cells["BE" + r_AccVoucher.ToString()].Value = _AccVouchers[k].SecuritiesType;
                                    worksheet_AccVoucher.Cells["BF" + r_AccVoucher.ToString()].Value = _AccVouchers[k].GuranteeEssence;
                                    worksheet_AccVoucher.Cells["BG" + r_AccVoucher.ToString()].Value = _AccVouchers[k].TenderActionNumber;
                                    worksheet_AccVoucher.Cells["BH" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DemandStatuse;
                                    worksheet_AccVoucher.Cells["BI" + r_AccVoucher.ToString()].Value = _AccVouchers[k].TempPaymentType;
                                    worksheet_AccVoucher.Cells["BJ" + r_AccVoucher.ToString()].Value = _AccVouchers[k].LeakageSubject;
                                    worksheet_AccVoucher.Cells["BK" + r_AccVoucher.ToString()].Value = _AccVouchers[k].AssuranceType;
                                    worksheet_AccVoucher.Cells["BL" + r_AccVoucher.ToString()].Value = _AccVouchers[k].AssuranceSubject;
                                    worksheet_AccVoucher.Cells["BM" + r_AccVoucher.ToString()].Value = _AccVouchers[k].InsuranceType;

                                    excelStep = 995;
                                    // BN through CA close the row. CA is the last header column.
                                    worksheet_AccVoucher.Cells["BN" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DebitSubject;
                                    worksheet_AccVoucher.Cells["BO" + r_AccVoucher.ToString()].Value = _AccVouchers[k].FixedAssetType;
                                    worksheet_AccVoucher.Cells["BP" + r_AccVoucher.ToString()].Value = _AccVouchers[k].InventoryType;
                                    worksheet_AccVoucher.Cells["BQ" + r_AccVoucher.ToString()].Value = _AccVouchers[k].InvestmentType;
                                    worksheet_AccVoucher.Cells["BR" + r_AccVoucher.ToString()].Value = _AccVouchers[k].AnnualAdjustmentsSubject;
                                    worksheet_AccVoucher.Cells["BS" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Governmental;
                                    worksheet_AccVoucher.Cells["BT" + r_AccVoucher.ToString()].Value = _AccVouchers[k].BudgetRowCode;
                                    worksheet_AccVoucher.Cells["BU" + r_AccVoucher.ToString()].Value = _AccVouchers[k].CurrencyType;
                                    worksheet_AccVoucher.Cells["BV" + r_AccVoucher.ToString()].Value = _AccVouchers[k].Quantity;
                                    worksheet_AccVoucher.Cells["BW" + r_AccVoucher.ToString()].Value = _AccVouchers[k].DueDate;
                                    worksheet_AccVoucher.Cells["BX" + r_AccVoucher.ToString()].Value = _AccVouchers[k].SecuritiesProperties;
                                    worksheet_AccVoucher.Cells["BY" + r_AccVoucher.ToString()].Value = _AccVouchers[k].TransferItem;
                                    worksheet_AccVoucher.Cells["BZ" + r_AccVoucher.ToString()].Value = _AccVouchers[k].FacilitiesNumber;
                                    // Last cell of the row. A column added after CA needs the
                                    // letter CB both in the header block and in this run of
                                    // writes.
                                    worksheet_AccVoucher.Cells["CA" + r_AccVoucher.ToString()].Value = _AccVouchers[k].LcNumber;

                                    excelStep = 1010;
                                }

                                excelStep = 1014;
                                // Refits after each unit's vouchers, so widths cover all rows
                                // written so far.
                                worksheet_AccVoucher.Cells[worksheet_AccVoucher.Dimension.Address].AutoFitColumns();
                                excelStep = 1016;
                            }

                            // Set whether or not this unit had vouchers, so it marks arrival at
                            // the DetailedAccCode1 step.
                            excelStep = 200001019;
                            progressInfo.Text = progressInfo.Text + ">> DetailedAccCode1..." + Environment.NewLine;
                            // Count is read without a null test, so this set must be a list,
                            // possibly empty, as must every per-unit set below. Only AccVouchers
                            // is tested for null.
                            _DetailedAccCode1 = s.DetailedAccCode1;

                            excelStep = 200001022;
                            // Per-unit sets use the same append rule. A unit with an empty list
                            // adds nothing, and the next unit appends directly below the last
                            // filled row.
                            if (_DetailedAccCode1.Count > 0)
                            {
                                // Example: unit 1 loaded 10 rows, so End.Row is 11 and unit 2's
                                // rows start at A12.
                                if (worksheet_detailedAccCodE1.Dimension.End.Row == 1)
                                {
                                    worksheet_detailedAccCodE1.Cells["A2"].LoadFromCollection<detailedAccCodE1>(_DetailedAccCode1);
                                }
                                else
                                {
                                    // Dimension.End.Row is read fresh each time, so rows from
                                    // earlier units are never overwritten.
                                    worksheet_detailedAccCodE1.Cells[worksheet_detailedAccCodE1.Dimension.End.Row + 1, 1].LoadFromCollection<detailedAccCodE1>(_DetailedAccCode1);
                                }
                            }

                            excelStep = 200001030;
                            // Called every iteration even without new rows. The header keeps
                            // Dimension defined.
                            worksheet_detailedAccCodE1.Cells[worksheet_detailedAccCodE1.Dimension.Address].AutoFitColumns();
                            excelStep = 1029;
                            progressInfo.Text = progressInfo.Text + ">> DetailedAccCode2..." + Environment.NewLine;
                            _DetailedAccCode2 = s.DetailedAccCode2;

                            if (_DetailedAccCode2.Count > 0)
                            {
                                if (worksheet_detailedAccCodE2.Dimension.End.Row == 1)
                                {
                                    worksheet_detailedAccCodE2.Cells["A2"].LoadFromCollection<detailedAccCodE2>(_DetailedAccCode2);
                                }
                                else
                                {
                                    worksheet_detailedAccCodE2.Cells[worksheet_detailedAccCodE2.Dimension.End.Row + 1, 1].LoadFromCollection<detailedAccCodE2>(_DetailedAccCode2);
                                }
                            }

                            worksheet_detailedAccCodE2.Cells[worksheet_detailedAccCodE2.Dimension.Address].AutoFitColumns();

                            excelStep = 1041;
                            progressInfo.Text = progressInfo.Text + ">> DetailedAccCode3..." + Environment.NewLine;
                            _DetailedAccCode3 = s.DetailedAccCode3;

                            if (_DetailedAccCode3.Count > 0)
                            {
                                if (worksheet_detailedAccCodE3.Dimension.End.Row == 1)
                                {
                                    worksheet_detailedAccCodE3.Cells["A2"].LoadFromCollection<detailedAccCodE3>(_DetailedAccCode3);
                                }
                                else
                                {
                                    worksheet_detailedAccCodE3.Cells[worksheet_detailedAccCodE3.Dimension.End.Row + 1, 1].LoadFromCollection<detailedAccCodE3>(_DetailedAccCode3);
                                }
                            }

                            worksheet_detailedAccCodE3.Cells[worksheet_detailedAccCodE3.Dimension.Address].AutoFitColumns();

                            excelStep = 1054;
                            progressInfo.Text = progressInfo.Text + ">> Program..." + Environment.NewLine;
                            // Programs, Plans, Projects and SubProjects are appended in that
                            // order, each to its own sheet, with the same append rule.
                            _Programs = s.Programs;

                            if (_Programs.Count > 0)
                            {
                                if (worksheet_Program.Dimension.End.Row == 1)
                                {
                                    worksheet_Program.Cells["A2"].LoadFromCollection<Program_>(_Programs);
                                }
                                else
                                {
                                    worksheet_Program.Cells[worksheet_Program.Dimension.End.Row + 1, 1].LoadFromCollection<Program_>(_Programs);
                                }
                            }

                            // Each fit in the loop runs once per unit over the whole sheet, so
                            // later fits also measure the rows from earlier units.
                            worksheet_Program.Cells[worksheet_Program.Dimension.Address].AutoFitColumns();

                            excelStep = 1067;
                            progressInfo.Text = progressInfo.Text + ">> Plan..." + Environment.NewLine;
                            _Plans = s.Plans;
                            if (_Plans.Count > 0)
                            {
                                if (worksheet_Plan.Dimension.End.Row == 1)
                                {
                                    worksheet_Plan.Cells["A2"].LoadFromCollection<Plan>(_Plans);
                                }
                                else
                                {
                                    worksheet_Plan.Cells[worksheet_Plan.Dimension.End.Row + 1, 1].LoadFromCollection<Plan>(_Plans);
                                }
                            }

                            worksheet_Plan.Cells[worksheet_Plan.Dimension.Address].AutoFitColumns();

                            excelStep = 1080;
                            progressInfo.Text = progressInfo.Text + ">> Project..." + Environment.NewLine;
                            _Projects = s.Projects;

                            if (_Projects.Count > 0)
                            {
                                if (worksheet_Project_.Dimension.End.Row == 1)
                                {
                                    worksheet_Project_.Cells["A2"].LoadFromCollection<Project_>(_Projects);
                                }
                                else
                                {
                                    worksheet_Project_.Cells[worksheet_Project_.Dimension.End.Row + 1, 1].LoadFromCollection<Project_>(_Projects);
                                }
                            }

                            worksheet_Project_.Cells[worksheet_Project_.Dimension.Address].AutoFitColumns();

                            excelStep = 1093;
                            progressInfo.Text = progressInfo.Text + ">> SubProject..." + Environment.NewLine;
                            _Sub_project = s.SubProjects;
                            if (_Sub_project.Count > 0)
                            {
                                if (worksheet_Sub_project.Dimension.End.Row == 1)
                                {
                                    worksheet_Sub_project.Cells["A2"].LoadFromCollection<Sub_project>(_Sub_project);
                                }
                                else
                                {
                                    worksheet_Sub_project.Cells[worksheet_Sub_project.Dimension.End.Row + 1, 1].LoadFromCollection<Sub_project>(_Sub_project);
                                }
                            }

                            worksheet_Sub_project.Cells[worksheet_Sub_project.Dimension.Address].AutoFitColumns();

                            excelStep = 1106;
                            progressInfo.Text = progressInfo.Text + ">> AccountFlow..." + Environment.NewLine;
                            _AccountFlows = s.AccountFlows;
                            // AccountFlow rows are written cell by cell with the shared
                            // r_AccountFlow counter, in the same way as vouchers.
                            if (_AccountFlows.Count > 0)
                            {
                                excelStep = 1114;

                                for (int k = 0; k < _AccountFlows.Count; k++)
                                {
                                    // Raised before the writes, so the first flow lands on row 2,
                                    // and later units continue below.
                                    r_AccountFlow = r_AccountFlow + 1;

                                    excelStep = 1118;
                                    // excelStepLoop is shared with the voucher loop, so from here
                                    // it holds an AccountFlow row. Read it together with excelStep
                                    // (1118 to 1147 here, 922 to 1010 for vouchers) to know which
                                    // sheet it refers to.
                                    excelStepLoop = r_AccountFlow;
                                    // The letters A–O must stay in step with the AccountFlow
                                    // headers.
                                    worksheet_AccountFlow.Cells["A" + r_AccountFlow.ToString()].Value = _AccountFlows[k].IdAccountFlow;
                                    worksheet_AccountFlow.Cells["B" + r_AccountFlow.ToString()].Value = _AccountFlows[k].BankName;
                                    worksheet_AccountFlow.Cells["C" + r_AccountFlow.ToString()].Value = _AccountFlows[k].BankBranchNum;
                                    worksheet_AccountFlow.Cells["D" + r_AccountFlow.ToString()].Value = _AccountFlows[k].BankAccNum;
                                    // The markers split each flow row into three parts: 1118
                                    // before A–D, 1124 before E–I, 1130 before J–O, and 1147 once
                                    // the row is complete.
                                    excelStep = 1124;

                                    worksheet_AccountFlow.Cells["E" + r_AccountFlow.ToString()].Value = _AccountFlows[k].ItemNum;
                                    worksheet_AccountFlow.Cells["F" + r_AccountFlow.ToString()].Value = _AccountFlows[k].ItemDate;
                                    worksheet_AccountFlow.Cells["G" + r_AccountFlow.ToString()].Value = _AccountFlows[k].TRANSACTIONTYPE;
                                    worksheet_AccountFlow.Cells["H" + r_AccountFlow.ToString()].Value = _AccountFlows[k].ActorName;
                                    worksheet_AccountFlow.Cells["I" + r_AccountFlow.ToString()].Value = _AccountFlows[k].Description_;
                                    excelStep = 1130;

                                    worksheet_AccountFlow.Cells["J" + r_AccountFlow.ToString()].Value = _AccountFlows[k].Debtor;
                                    worksheet_AccountFlow.Cells["K" + r_AccountFlow.ToString()].Value = _AccountFlows[k].Creditor;
                                    worksheet_AccountFlow.Cells["L" + r_AccountFlow.ToString()].Value = _AccountFlows[k].FirstRemaindDebtor;
                                    worksheet_AccountFlow.Cells["M" + r_AccountFlow.ToString()].Value = _AccountFlows[k].FirstRemaindCreditor;
                                    worksheet_AccountFlow.Cells["N" + r_AccountFlow.ToString()].Value = _AccountFlows[k].RemaindDebtor;
                                    // O is the last AccountFlow header. A new column would be P
                                    // both in the header block and here.
                                    worksheet_AccountFlow.Cells["O" + r_AccountFlow.ToString()].Value = _AccountFlows[k].RemaindCreditor;
                                    excelStep = 1147;
                                }

                            }
                            excelStep = 1150;
                            // Runs whether or not this unit added flows.
                            worksheet_AccountFlow.Cells[worksheet_AccountFlow.Dimension.Address].AutoFitColumns();

                            excelStep = 1152;
                            progressInfo.Text = progressInfo.Text + ">> BankAccount..." + Environment.NewLine;
                            _BankAccounts = s.BankAccounts;
                            if (_BankAccounts.Count > 0)
                            {
                                // 1158 is set only when the unit has bank accounts. With none,
                                // excelStep goes from 1152 straight to 1164.
                                excelStep = 1158;

                                // Bank accounts from all units are stacked on one sheet using the
                                // usual append rule.
                                if (worksheet_BankAccount.Dimension.End.Row == 1)
                                {
                                    worksheet_BankAccount.Cells["A2"].LoadFromCollection<BankAccount>(_BankAccounts);
                                }
                                else
                                {
                                    worksheet_BankAccount.Cells[worksheet_BankAccount.Dimension.End.Row + 1, 1].LoadFromCollection<BankAccount>(_BankAccounts);
                                }
                            }

                            excelStep = 1164;
                            worksheet_BankAccount.Cells[worksheet_BankAccount.Dimension.Address].AutoFitColumns();

                            excelStep = 1166;
                            progressInfo.Text = progressInfo.Text + ">> BANKBILL..." + Environment.NewLine;
                            _BANKBILLs = s.BANKBILLs;
                            if (_BANKBILLs.Count > 0)
                            {
                                excelStep = 1173;

                                if (worksheet_BANKBILL.Dimension.End.Row == 1)
                                {
                                    worksheet_BANKBILL.Cells["A2"].LoadFromCollection<BANKBILL>(_BANKBILLs);
                                }
                                else
                                {
                                    worksheet_BANKBILL.Cells[worksheet_BANKBILL.Dimension.End.Row + 1, 1].LoadFromCollection<BANKBILL>(_BANKBILLs);
                                }
                            }
                            excelStep = 1179;
                            worksheet_BANKBILL.Cells[worksheet_BANKBILL.Dimension.Address].AutoFitColumns();


                            // BudgetRows is read before the 1184 marker, so a failure in that read
                            // leaves excelStep at the value set just before the BANKBILL fit.
                            progressInfo.Text = progressInfo.Text + ">> BudgetRow..." + Environment.NewLine;
                            _BudgetRows = s.BudgetRows;
                            excelStep = 1184;
                            if (_BudgetRows.Count > 0)
                            {
                                if (worksheet_BudgetRow.Dimension.End.Row == 1)
                                {
                                    worksheet_BudgetRow.Cells["A2"].LoadFromCollection<BudgetRow>(_BudgetRows);
                                }
                                else
                                {
                                    worksheet_BudgetRow.Cells[worksheet_BudgetRow.Dimension.End.Row + 1, 1].LoadFromCollection<BudgetRow>(_BudgetRows);
                                }
                            }

                            worksheet_BudgetRow.Cells[worksheet_BudgetRow.Dimension.Address].AutoFitColumns();

                            excelStep = 1193;
                            progressInfo.Text = progressInfo.Text + ">> Loan..." + Environment.NewLine;
                            _Loans = s.Loans;

                            // Loan rows rely on property order matching the 27 headers A–AA.
                            if (_Loans.Count > 0)
                            {
                                // Loan records follow the same A2-or-next-row rule. Example: with
                                // three units holding 4, 0 and 2 loans, rows 2–5 come from the
                                // first unit and rows 6–7 from the third.
                                if (worksheet_Loan.Dimension.End.Row == 1)
                                {
                                    worksheet_Loan.Cells["A2"].LoadFromCollection<Loan>(_Loans);
                                }
                                else
                                {
                                    worksheet_Loan.Cells[worksheet_Loan.Dimension.End.Row + 1, 1].LoadFromCollection<Loan>(_Loans);
                                }
                            }

                            worksheet_Loan.Cells[worksheet_Loan.Dimension.Address].AutoFitColumns();

                            excelStep = 1206;
                            progressInfo.Text = progressInfo.Text + ">> LCT..." + Environment.NewLine;
                            _LCTs = s.LCTs;

                            if (_LCTs.Count > 0)
                            {
                                if (worksheet_LCT.Dimension.End.Row == 1)
                                {
                                    worksheet_LCT.Cells["A2"].LoadFromCollection<LCT>(_LCTs);
                                }
                                else
                                {
                                    worksheet_LCT.Cells[worksheet_LCT.Dimension.End.Row + 1, 1].LoadFromCollection<LCT>(_LCTs);
                                }
                            }

                            worksheet_LCT.Cells[worksheet_LCT.Dimension.Address].AutoFitColumns();

                            excelStep = 1219;
                            progressInfo.Text = progressInfo.Text + ">> GeneralBALANCE..." + Environment.NewLine;
                            // GeneralBALANCE opens the seven balance and statement sets, each read
                            // and appended in turn for this unit.
                            _GeneralBALANCEs = s.GeneralBALANCEs;

                            if (_GeneralBALANCEs.Count > 0)
                            {
                                if (worksheet_GeneralBALANCE.Dimension.End.Row == 1)
                                {
                                    worksheet_GeneralBALANCE.Cells["A2"].LoadFromCollection<GeneralBALANCE>(_GeneralBALANCEs);
                                }
                                else
                                {
                                    worksheet_GeneralBALANCE.Cells[worksheet_GeneralBALANCE.Dimension.End.Row + 1, 1].LoadFromCollection<GeneralBALANCE>(_GeneralBALANCEs);
                                }
                            }

                            worksheet_GeneralBALANCE.Cells[worksheet_GeneralBALANCE.Dimension.Address].AutoFitColumns();

                            excelStep = 1232;
                            progressInfo.Text = progressInfo.Text + ">> GacMoeenBalance..." + Environment.NewLine;
                            _GacMoeenBalances = s.GacMoeenBalances;
                            if (_GacMoeenBalances.Count > 0)
                            {
                                if (worksheet_GacMoeenBalance.Dimension.End.Row == 1)
                                {
                                    worksheet_GacMoeenBalance.Cells["A2"].LoadFromCollection<GacMoeenBalance>(_GacMoeenBalances);
                                }
                                else
                                {
                                    worksheet_GacMoeenBalance.Cells[worksheet_GacMoeenBalance.Dimension.End.Row + 1, 1].LoadFromCollection<GacMoeenBalance>(_GacMoeenBalances);
                                }
                            }

                            worksheet_GacMoeenBalance.Cells[worksheet_GacMoeenBalance.Dimension.Address].AutoFitColumns();

                            excelStep = 1245;
                            progressInfo.Text = progressInfo.Text + ">> GacDetaillAccBalance..." + Environment.NewLine;
                            _GacDetaillAccBalances = s.GacDetaillAccBalances;

                            if (_GacDetaillAccBalances.Count > 0)
                            {
                                if (worksheet_GacDetaillAccBalance.Dimension.End.Row == 1)
                                {
                                    worksheet_GacDetaillAccBalance.Cells["A2"].LoadFromCollection<GacDetaillAccBalance>(_GacDetaillAccBalances);
                                }
                                else
                                {
                                    worksheet_GacDetaillAccBalance.Cells[worksheet_GacDetaillAccBalance.Dimension.End.Row + 1, 1].LoadFromCollection<GacDetaillAccBalance>(_GacDetaillAccBalances);
                                }
                            }

                            worksheet_GacDetaillAccBalance.Cells[worksheet_GacDetaillAccBalance.Dimension.Address].AutoFitColumns();

                            excelStep = 1179;
                            progressInfo.Text = progressInfo.Text + ">> GacBalanceSheet..." + Environment.NewLine;
                            _GacBalanceSheets = s.GacBalanceSheets;

                            if (_GacBalanceSheets.Count > 0)
                            {
                                if (worksheet_GacBalanceSheet.Dimension.End.Row == 1)
                                {
                                    worksheet_GacBalanceSheet.Cells["A2"].LoadFromCollection<GacBalanceSheet>(_GacBalanceSheets);
                                }
                                else
                                {
                                    worksheet_GacBalanceSheet.Cells[worksheet_GacBalanceSheet.Dimension.End.Row + 1, 1].LoadFromCollection<GacBalanceSheet>(_GacBalanceSheets);
                                }
                            }

                            worksheet_GacBalanceSheet.Cells[worksheet_GacBalanceSheet.Dimension.Address].AutoFitColumns();

                            excelStep = 1271;
                            progressInfo.Text = progressInfo.Text + ">> GacProfitLossStatement..." + Environment.NewLine;
                            _GacProfitLossStatements = s.GacProfitLossStatements;

                            if (_GacProfitLossStatements.Count > 0)
                            {
                                if (worksheet_GacProfitLossStatement.Dimension.End.Row == 1)
                                {
                                    worksheet_GacProfitLossStatement.Cells["A2"].LoadFromCollection<GacProfitLossStatement>(_GacProfitLossStatements);
                                }
                                else
                                {
                                    worksheet_GacProfitLossStatement.Cells[worksheet_GacProfitLossStatement.Dimension.End.Row + 1, 1].LoadFromCollection<GacProfitLossStatement>(_GacProfitLossStatements);
                                }
                            }

                            worksheet_GacProfitLossStatement.Cells[worksheet_GacProfitLossStatement.Dimension.Address].AutoFitColumns();

                            excelStep = 1284;
                            progressInfo.Text = progressInfo.Text + ">> GacCashStatement..." + Environment.NewLine;
                            _GacCashStatements = s.GacCashStatements;

                            if (_GacCashStatements.Count > 0)
                            {
                                if (worksheet_GacCashStatement.Dimension.End.Row == 1)
                                {
                                    worksheet_GacCashStatement.Cells["A2"].LoadFromCollection<GacCashStatement>(_GacCashStatements);
                                }
                                else
                                {
                                    worksheet_GacCashStatement.Cells[worksheet_GacCashStatement.Dimension.End.Row + 1, 1].LoadFromCollection<GacCashStatement>(_GacCashStatements);
                                }
                            }

                            worksheet_GacCashStatement.Cells[worksheet_GacCashStatement.Dimension.Address].AutoFitColumns();

                            excelStep = 1297;
                            progressInfo.Text = progressInfo.Text + ">> GacNoteFinStatement..." + Environment.NewLine;
                            _GacNoteFinStatements = s.GacNoteFinStatements;

                            if (_GacNoteFinStatements.Count > 0)
                            {
                                if (worksheet_GacNoteFinStatement.Dimension.End.Row == 1)
                                {
                                    worksheet_GacNoteFinStatement.Cells["A2"].LoadFromCollection<GacNoteFinStatement>(_GacNoteFinStatements);
                                }
                                else
                                {
                                    worksheet_GacNoteFinStatement.Cells[worksheet_GacNoteFinStatement.Dimension.End.Row + 1, 1].LoadFromCollection<GacNoteFinStatement>(_GacNoteFinStatements);
                                }
                            }

                            worksheet_GacNoteFinStatement.Cells[worksheet_GacNoteFinStatement.Dimension.Address].AutoFitColumns();

                            excelStep = 1311;
                            // The progress text differs from the other lines only in its trailing
                            // characters. It is for display only.
                            progressInfo.Text = progressInfo.Text + ">> Nominee...:)" + Environment.NewLine;
                            _Nominees = s.Nominees;

                            if (_Nominees.Count > 0)
                            {
                                if (worksheet_Nominee.Dimension.End.Row == 1)
                                {
                                    worksheet_Nominee.Cells["A2"].LoadFromCollection<Nominee>(_Nominees);
                                }
                                else
                                {
                                    worksheet_Nominee.Cells[worksheet_Nominee.Dimension.End.Row + 1, 1].LoadFromCollection<Nominee>(_Nominees);
                                }
                            }

                            worksheet_Nominee.Cells[worksheet_Nominee.Dimension.Address].AutoFitColumns();

                            // 1325 marks a unit as finished. The next unit replaces the progress
                            // text and moves the markers on from 910.
                            excelStep = 1325;
                        }
                    }

                }

                // Writes the package to the file it was opened with. Nothing reaches disk unless
                // every step above finished without an exception.
                excel.Save();

                // Set only after Save returns, so 1329 means the file was written. An exception
                // from Save leaves whichever marker was set last before it.
                excelStep = 1329;
            }

        }
        #endregion

    }
}
