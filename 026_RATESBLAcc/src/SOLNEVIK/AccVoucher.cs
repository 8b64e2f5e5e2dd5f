/*
 * Holds one voucher article as read from the usp_Solnevik procedure, with a plain field and a
 * get/set property for each value, and a few getters that reformat the stored text. The static
 * GetAll is the entry point. On the server it runs the procedure, builds one AccVoucher per
 * returned row and lets the inherited FillBy populate it. On a client it forwards the call by name
 * through APSHelper and returns that result instead. BaseConverter turns a single row into an
 * object and reports failures rather than throwing them, while four date properties and FiscalYear
 * transform their stored values when read.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    /// <summary>
    /// One voucher article with its header data flattened into each row; many optional
    /// classification fields come straight from usp_Solnevik columns through FillBy.
    /// </summary>
    [Serializable()]
    public class AccVoucher : BASE
    {
        #region Variables

        /// <summary>
        /// Identifier that callers read only through GetLastId, since no property exposes it.
        /// </summary>
        long lastId;

        /// <summary>
        /// Header-level values such as number, year, date, type and status; the year and date are
        /// transformed by their getters rather than returned as stored.
        /// </summary>
        int voucherNum;
        /// <summary>
        /// Stored in short form; FiscalYear adds 1300 when read.
        /// </summary>
        int fiscalYear;
        /// <summary>
        /// Kept as raw text; VoucherDate parses it again on every read.
        /// </summary>
        string voucherDate;
        string voucherDesc;
        int atfNum;
        int voucherType;
        int voucherStatus;
        int attachmentNum;
        int avidenc;
        string seconder;

        /// <summary>
        /// Article-level values: the row number, the account codes at each level and up to five
        /// detailed codes.
        /// </summary>
        int voucherRowNum;
        string gnrlAccCode;
        string divanGnrlAccCode;
        string ledgerAccCode;
        string divanLedgerAccCode;
        string detailedAccCode1;
        string detailedAccCode2;
        string detailedAccCode3;
        string detailedAccCode4;
        string detailedAccCode5;
        string articleDesc;
        /// <summary>
        /// Debit and credit amounts held as 64-bit integers, unlike the int amounts of BANKBILL and
        /// ContrastAccountList.
        /// </summary>
        long debtor;
        long creditor;

        /// <summary>
        /// Cost center, inclusion and special-permit values; costCenterCode is the same kind of
        /// string code that CostCenter.CostCenterCode carries.
        /// </summary>
        string costCenterCode;
        string inclusion;
        int mojavez_khas;

        /// <summary>
        /// Payment instrument fields; the cheque and draft dates are raw text that their getters
        /// convert.
        /// </summary>
        string bankAccCode;
        string chequeNum;
        string chequeDate;
        string draftNum;
        string draftDate;
        string nationalID;

        /// <summary>
        /// Contract and budget classification codes, all stored and returned as plain strings.
        /// </summary>
        string contractNum;
        string contractTitle;
        string progCode;
        string planCode;
        string projectCode;
        string rowCode;
        string incomeCode;

        /// <summary>
        /// Credit source and expense detail values; the int ones default to 0 when not set.
        /// </summary>
        int crdSource;
        string crdOrgCode;
        string crdRecipOrgCode;
        string chapterNum;
        int expenseDetailArticle1;
        int expenseDetailArticle2;
        #endregion

        #region Properties
        /// <summary>
        /// The backing fields for this first group of properties are declared near the end of the
        /// Properties region; that order has no effect in C#.
        /// </summary>
        public int FacilitiesNumber
        {
            get { return facilitiesNumber; }
            set { facilitiesNumber = value; }
        }
        public int TransferItem
        {
            get { return transferItem; }
            set { transferItem = value; }
        }
        public string SecuritiesProperties
        {
            get { return securitiesProperties; }
            set { securitiesProperties = value; }
        }
        
        public string LcNumber
        {
            get { return lcNumber; }
            set { lcNumber = value; }
        }
        
        /// <summary>
        /// Returns dueDate converted through HSDate when parsing succeeds, and an empty string
        /// otherwise, so a null or unparsable value reads as empty. The setter stores the text
        /// unchanged, so what is read back can differ from what was set.
        /// </summary>
        public string DueDate
        {
            get 
            {
                DateTime dt;
                // DateTime.TryParse without a format uses the current culture's rules, so which
                // strings are accepted depends on the thread culture.
                if (DateTime.TryParse(dueDate, out dt))
                    return new HSDate(dt).ToString();
                else
                    return string.Empty;
            }
            set { dueDate = value; }
        }

        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public int CurrencyType
        {
            get { return currencyType; }
            set { currencyType = value; }
        }

        public string BudgetRowCode
        {
            get { return budgetRowCode; }
            set { budgetRowCode = value; }
        }

        public int Governmental
        {
            get { return governmental; }
            set { governmental = value; }
        }

        public int AnnualAdjustmentsSubject
        {
            get { return annualAdjustmentsSubject; }
            set { annualAdjustmentsSubject = value; }
        }

        public int InvestmentType
        {
            get { return investmentType; }
            set { investmentType = value; }
        }

        public int InventoryType
        {
            get { return inventoryType; }
            set { inventoryType = value; }
        }

        public int FixedAssetType
        {
            get { return fixedAssetType; }
            set { fixedAssetType = value; }
        }

        public int DebitSubject
        {
            get { return debitSubject; }
            set { debitSubject = value; }
        }
        
        public int InsuranceType
        {
            get { return insuranceType; }
            set { insuranceType = value; }
        }

        public int AssuranceSubject
        {
            get { return assuranceSubject; }
            set { assuranceSubject = value; }
        }

        public int AssuranceType
        {
            get { return assuranceType; }
            set { assuranceType = value; }
        }

        public int LeakageSubject
        {
            get { return leakageSubject; }
            set { leakageSubject = value; }
        }

        public int TempPaymentType
        {
            get { return tempPaymentType; }
            set { tempPaymentType = value; }
        }

        public int DemandStatuse
        {
            get { return demandStatuse; }
            set { demandStatuse = value; }
        }

        public string TenderActionNumber
        {
            get { return tenderActionNumber; }
            set { tenderActionNumber = value; }
        }

        public int VoucherNum
        {
            get { return voucherNum; }
            set { voucherNum = value; }
        }

        /// <summary>
        /// Stores the short year as given and returns it plus 1300: a stored 99 reads as 1399, and
        /// a stored 0 reads as 1300. Setting 1399 would read back as 2699, so callers must set the
        /// short form.
        /// </summary>
        public int FiscalYear
        {
            get { return this.fiscalYear + 1300; }
            set { fiscalYear = value; }
        }
        /// <summary>
        /// Same parse-then-convert rule as DueDate: parsable text comes back in HSDate's string
        /// form, and anything else comes back as an empty string.
        /// </summary>
        public string VoucherDate
        {
            get
            {
                DateTime dt;
                if (DateTime.TryParse(voucherDate, out dt))
                    return new HSDate(dt).ToString();
                else
                    return string.Empty;
            }
            set { voucherDate = value; }
        }
        public string VoucherDesc
        {
            get { return voucherDesc; }
            set { voucherDesc = value; }
        }
        public int AtfNum
        {
            get { return atfNum; }
            set { atfNum = value; }
        }
        public int VoucherType
        {
            get { return voucherType; }
            set { voucherType = value; }
        }
        public int VoucherStatus
        {
            get { return voucherStatus; }
            set { voucherStatus = value; }
        }
        public int AttachmentNum
        {
            get { return attachmentNum; }
            set { attachmentNum = value; }
        }
        public int Avidenc
        {
            get { return avidenc; }
            set { avidenc = value; }
        }
        public string Seconder
        {
            get { return seconder; }
            set { seconder = value; }
        }

        public int VoucherRowNum
        {
            get { return voucherRowNum; }
            set { voucherRowNum = value; }
        }
        public string GnrlAccCode
        {
            get { return gnrlAccCode; }
            set { gnrlAccCode = value; }
        }
        public string DivanGnrlAccCode
        {
            get { return divanGnrlAccCode; }
            set { divanGnrlAccCode = value; }
        }
        public string LedgerAccCode
        {
            get { return ledgerAccCode; }
            set { ledgerAccCode = value; }
        }
        public string DivanLedgerAccCode
        {
            get { return divanLedgerAccCode; }
            set { divanLedgerAccCode = value; }
        }
        public string DetailedAccCode1
        {
            get { return detailedAccCode1; }
            set { detailedAccCode1 = value; }
        }
        public string DetailedAccCode2
        {
            get { return detailedAccCode2; }
            set { detailedAccCode2 = value; }
        }
        public string DetailedAccCode3
        {
            get { return detailedAccCode3; }
            set { detailedAccCode3 = value; }
        }
        public string DetailedAccCode4
        {
            get { return detailedAccCode4; }
            set { detailedAccCode4 = value; }
        }
        public string DetailedAccCode5
        {
            get { return detailedAccCode5; }
            set { detailedAccCode5 = value; }
        }
        public string ArticleDesc
        {
            get { return articleDesc; }
            set { articleDesc = value; }
        }
        /// <summary>
        /// Debit side of this article; the class does not relate Debtor to Creditor, so any balance
        /// rule belongs to callers.
        /// </summary>
        public long Debtor
        {
            get { return debtor; }
            set { debtor = value; }
        }
        public long Creditor
        {
            get { return creditor; }
            set { creditor = value; }
        }

        public string CostCenterCode
        {
            get { return costCenterCode; }
            set { costCenterCode = value; }
        }

        public string Inclusion
        {
            get { return inclusion; }
            set { inclusion = value; }
        }

        public int Mojavez_khas
        {
            get { return mojavez_khas; }
            set { mojavez_khas = value; }
        }

        public string BankAccCode
        {
            get { return bankAccCode; }
            set { bankAccCode = value; }
        }

        public string ChequeNum
        {
            get { return chequeNum; }
            set { chequeNum = value; }
        }

        /// <summary>
        /// Same rule as VoucherDate, applied to chequeDate.
        /// </summary>
        public string ChequeDate
        {
            get 
            {
                DateTime dt;
                if (DateTime.TryParse(chequeDate, out dt))
                    return new HSDate(dt).ToString();
                else
                    return string.Empty;
            }
            set { chequeDate = value; }
        }

        public string DraftNum
        {
            get { return draftNum; }
            set { draftNum = value; }
        }

        /// <summary>
        /// Same rule as VoucherDate, applied to draftDate.
        /// </summary>
        public string DraftDate
        {
            get
            {
                DateTime dt;
                if (DateTime.TryParse(draftDate, out dt))
                    return new HSDate(dt).ToString();
                else
                    return string.Empty;
            }
            set { draftDate = value; }
        }

        public string NationalID
        {
            get { return nationalID; }
            set { nationalID = value; }
        }

        public string ContractNum
        {
            get { return contractNum; }
            set { contractNum = value; }
        }

        public string ContractTitle
        {
            get { return contractTitle; }
            set { contractTitle = value; }
        }

        public string ProgCode
        {
            get { return progCode; }
            set { progCode = value; }
        }

        public string PlanCode
        {
            get { return planCode; }
            set { planCode = value; }
        }

        public string ProjectCode
        {
            get { return projectCode; }
            set { projectCode = value; }
        }

        public string RowCode
        {
            get { return rowCode; }
            set { rowCode = value; }
        }

        public string IncomeCode
        {
            get { return incomeCode; }
            set { incomeCode = value; }
        }

        public int CrdSource
        {
            get { return crdSource; }
            set { crdSource = value; }
        }

        public string CrdOrgCode
        {
            get { return crdOrgCode; }
            set { crdOrgCode = value; }
        }

        public string CrdRecipOrgCode
        {
            get { return crdRecipOrgCode; }
            set { crdRecipOrgCode = value; }
        }

        public string ChapterNum
        {
            get { return chapterNum; }
            set { chapterNum = value; }
        }

        public int ExpenseDetailArticle1
        {
            get { return expenseDetailArticle1; }
            set { expenseDetailArticle1 = value; }
        }

        public int ExpenseDetailArticle2
        {
            get { return expenseDetailArticle2; }
            set { expenseDetailArticle2 = value; }
        }

        public int SourceEssence
        {
            get { return sourceEssence; }
            set { sourceEssence = value; }
        }

        public int ReceivedForecast
        {
            get { return receivedForecast; }
            set { receivedForecast = value; }
        }

        public int ReceiptType
        {
            get { return receiptType; }
            set { receiptType = value; }
        }

        public int OtherSourceType
        {
            get { return otherSourceType; }
            set { otherSourceType = value; }
        }

        public int CreditInfo
        {
            get { return creditInfo; }
            set { creditInfo = value; }
        }

        public int Noe_mahal_etebar
        {
            get { return noe_mahal_etebar; }
            set { noe_mahal_etebar = value; }
        }

        public int CreditType
        {
            get { return creditType; }
            set { creditType = value; }
        }

        public int TransferalType
        {
            get { return transferalType; }
            set { transferalType = value; }
        }

        public int OtherTypeIncome
        {
            get { return otherTypeIncome; }
            set { otherTypeIncome = value; }
        }

        public int TaxSeason
        {
            get { return taxSeason; }
            set { taxSeason = value; }
        }

        public int AwardArtide
        {
            get { return awardArtide; }
            set { awardArtide = value; }
        }

        public int SecuritiesType
        {
            get { return securitiesType; }
            set { securitiesType = value; }
        }

        public int GuranteeEssence
        {
            get { return guranteeEssence; }
            set { guranteeEssence = value; }
        }
        /// <summary>
        /// Backing fields for the properties at the top of the region; they are placed after those
        /// properties but behave like any other field.
        /// </summary>
        int sourceEssence;
        int receivedForecast;
        int receiptType;
        int otherSourceType;
        int creditInfo;
        int noe_mahal_etebar;
        int creditType;
        int transferalType;
        int otherTypeIncome;
        int taxSeason;
        int awardArtide;
        int securitiesType;
        int guranteeEssence;
        string tenderActionNumber;
        int demandStatuse;
        int tempPaymentType;
        int leakageSubject;
        int assuranceType;
        int assuranceSubject;
        int insuranceType;
        int debitSubject;
        int fixedAssetType;
        int inventoryType;
        int investmentType;
        int annualAdjustmentsSubject;
        int governmental;
        string budgetRowCode;
        int currencyType;
        /// <summary>
        /// Read only through GetMaxRows, since no property exposes it.
        /// </summary>
        int maxRows;
        int quantity;
        string dueDate;
        string securitiesProperties;
        int transferItem;
        int facilitiesNumber;
        string lcNumber;
        #endregion

        #region UnCommented Methods
        /// <summary>
        /// Builds one AccVoucher from a single row. If FillBy throws, the error goes to
        /// ErrorReporter.Save and null is returned, so callers must check for null instead of
        /// catching.
        /// </summary>
        public static AccVoucher BaseConverter(DataContainer.DataRow dr)
        {
            AccVoucher output = new AccVoucher();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        /// <summary>
        /// Loads vouchers; sp is passed unchanged to either the procedure or the remote call.
        /// </summary>
        public static List<AccVoucher> GetAll(SP_Parameter[] sp)
        {
            List<AccVoucher> output = new List<AccVoucher>();

            try
            {
                // BELDEVAN.ExecutedIsServer selects the branch; when it is true, this process
                // queries the database itself.
                if (BELDEVAN.ExecutedIsServer)
                {

                    // Runs usp_Solnevik with the caller's parameters; 10301 is passed as given.
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);

                    // A null container, or one with no Data, leaves the list empty, so this branch
                    // returns an empty list rather than null when there are no rows.
                    if (dc != null && dc.Data.Count > 0)
                    {
                        // Each row gets its own new object. FillBy is not wrapped per row, so one
                        // failing row ends the whole load and reaches the outer catch.
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            AccVoucher ent = new AccVoucher();
                            ent.FillBy(dr);
                            output.Add(ent);
                        }
                    }
                }
                else
                {
                    // Forwards the call by the current method's name with sp as the only argument.
                    // The as cast yields null instead of throwing when the result is not a
                    // List<AccVoucher>, so client callers can receive null.
                    output = APSHelper.Execute<AccVoucher>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<AccVoucher>;
                }
                return output;
            }
            catch (Exception exp)
            {
                // Failures from either branch are thrown again to the caller; nothing is logged
                // here, unlike in BaseConverter.
                throw exp;
            }

        }

        /// <summary>
        /// Returns lastId exactly as held in the field.
        /// </summary>
        public long GetLastId()
        {
            return this.lastId;
        }

        /// <summary>
        /// Returns maxRows exactly as held in the field.
        /// </summary>
        public int GetMaxRows()
        {
            return this.maxRows;
        }
        #endregion
    }
}
