/*
 * Defines a flat, serializable row type with many code, type and amount fields, plus static
 * methods that build lists of it from stored procedures. Load and LoadData follow the same path.
 * When BELDEVAN.ExecutedIsServer is true, they call DALCaller.DoExecute with a procedure name and
 * parameters, create one Sanama per returned row and pass that row to FillBy. Otherwise they
 * forward their own method name and arguments to APSHelper.Execute and cast the result. FilterCode
 * is a separate helper that keeps only CodeDetails entries that have a Formula.
 * SecuritiesProperties is the one computed property; it is read from SecuritiesType.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Acc.ExtraEnums;
using RATES.BL.Helper;
using RATES.DAL.Helper;


namespace RATES.BL.Acc.SANAMA
{
    /// <summary>
    /// Each instance stands for one returned row. Its fields keep the language defaults, 0 for ints
    /// and longs and null for strings, until FillBy or a setter assigns them.
    /// </summary>
    [Serializable()]
    public class Sanama : BASE
    {
        string accCode;

        public string AccCode
        {
            get { return accCode; }
            set { accCode = value; }
        }

        long summaryProgressDeptor;

        public long SummaryProgressDeptor
        {
            get { return summaryProgressDeptor; }
            set { summaryProgressDeptor = value; }
        }

        long summaryProgressCreditor;

        public long SummaryProgressCreditor
        {
            get { return summaryProgressCreditor; }
            set { summaryProgressCreditor = value; }
        }
        int sourceType;

        public int SourceType
        {
            get { return sourceType; }
            set { sourceType = value; }
        }

        int sourceEssence;

        public int SourceEssence
        {
            get { return sourceEssence; }
            set { sourceEssence = value; }
        }

        int otherSourceType;

        public int OtherSourceType
        {
            get { return otherSourceType; }
            set { otherSourceType = value; }
        }

        int creditType;

        public int CreditType
        {
            get { return creditType; }
            set { creditType = value; }
        }

        int transferalType;

        public int TransferalType
        {
            get { return transferalType; }
            set { transferalType = value; }
        }

        int creditInfo;

        public int CreditInfo
        {
            get { return creditInfo; }
            set { creditInfo = value; }
        }

        string rankNumber;

        public string RankNumber
        {
            get { return rankNumber; }
            set { rankNumber = value; }
        }

        string creditCode;

        public string CreditCode
        {
            get { return creditCode; }
            set { creditCode = value; }
        }

        int expenseArticle;

        public int ExpenseArticle
        {
            get { return expenseArticle; }
            set { expenseArticle = value; }
        }

        int constructArticle;

        public int ConstructArticle
        {
            get { return constructArticle; }
            set { constructArticle = value; }
        }

        string expenseDetailArticle;

        public string ExpenseDetailArticle
        {
            get { return expenseDetailArticle; }
            set { expenseDetailArticle = value; }
        }

        string incomeCode;

        public string IncomeCode
        {
            get { return incomeCode; }
            set { incomeCode = value; }
        }

        int incomeType;

        public int IncomeType
        {
            get { return incomeType; }
            set { incomeType = value; }
        }

        int otherIncomeType;

        public int OtherIncomeType
        {
            get { return otherIncomeType; }
            set { otherIncomeType = value; }
        }

        string propertyType;

        public string PropertyType
        {
            get { return propertyType; }
            set { propertyType = value; }
        }

        string financeDetailArticle;

        public string FinanceDetailArticle
        {
            get { return financeDetailArticle; }
            set { financeDetailArticle = value; }
        }

        string inventoryDetailArticle;

        public string InventoryDetailArticle
        {
            get { return inventoryDetailArticle; }
            set { inventoryDetailArticle = value; }
        }

        string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        int incomeSubject;

        public int IncomeSubject
        {
            get { return incomeSubject; }
            set { incomeSubject = value; }
        }

        int governmental;

        public int Governmental
        {
            get { return governmental; }
            set { governmental = value; }
        }

        int taxSeason;

        public int TaxSeason
        {
            get { return taxSeason; }
            set { taxSeason = value; }
        }

        string debentureSenderRank;

        public string DebentureSenderRank
        {
            get { return debentureSenderRank; }
            set { debentureSenderRank = value; }
        }

        string debentureReceiverRank;

        public string DebentureReceiverRank
        {
            get { return debentureReceiverRank; }
            set { debentureReceiverRank = value; }
        }

        string costCenter;

        public string CostCenter
        {
            get { return costCenter; }
            set { costCenter = value; }
        }

        int awardArticle;

        public int AwardArticle
        {
            get { return awardArticle; }
            set { awardArticle = value; }
        }

        int securitiesType;

        public int SecuritiesType
        {
            get { return securitiesType; }
            set { securitiesType = value; }
        }

        int guaranteeEssence;

        public int GuaranteeEssence
        {
            get { return guaranteeEssence; }
            set { guaranteeEssence = value; }
        }


        int year;

        public int Year
        {
            get { return year; }
            set { year = value; }
        }

        string nomineeCode;

        public string NomineeCode
        {
            get { return nomineeCode; }
            set { nomineeCode = value; }
        }

        string nominee;

        public string Nominee
        {
            get { return nominee; }
            set { nominee = value; }
        }

        int demandStatus;

        public int DemandStatus
        {
            get { return demandStatus; }
            set { demandStatus = value; }
        }

        int tempPaymentType;

        public int TempPaymentType
        {
            get { return tempPaymentType; }
            set { tempPaymentType = value; }
        }

        int leakageSubject;

        public int LeakageSubject
        {
            get { return leakageSubject; }
            set { leakageSubject = value; }
        }

        int assuranceType;

        public int AssuranceType
        {
            get { return assuranceType; }
            set { assuranceType = value; }
        }

        int assuranceSubject;

        public int AssuranceSubject
        {
            get { return assuranceSubject; }
            set { assuranceSubject = value; }
        }

        int currencyType;

        public int CurrencyType
        {
            get { return currencyType; }
            set { currencyType = value; }
        }

        string accountNumber;

        public string AccountNumber
        {
            get { return accountNumber; }
            set { accountNumber = value; }
        }

        int insuranceType;

        public int InsuranceType
        {
            get { return insuranceType; }
            set { insuranceType = value; }
        }

        int debitSubject;

        public int DebitSubject
        {
            get { return debitSubject; }
            set { debitSubject = value; }
        }

        string fixedAssetType;

        public string FixedAssetType
        {
            get { return fixedAssetType; }
            set { fixedAssetType = value; }
        }

        string inventoryType;

        public string InventoryType
        {
            get { return inventoryType; }
            set { inventoryType = value; }
        }

        int quantity;

        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        string dueDate;

        public string DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }

        string securitiesProperties;

        /// <summary>
        /// Read-only and worked out on every read: a SecuritiesType of 0 gives null, and any other
        /// value goes to T8.T8Name. Setting SecuritiesType is the only way to change what this
        /// returns.
        /// </summary>
        public string SecuritiesProperties
        {
            get { return securitiesType == 0 ? null : RATES.BL.Acc.ExtraEnums.T8.T8Name(securitiesType); }
        }

        string contractProperties;

        public string ContractProperties
        {
            get { return contractProperties; }
            set { contractProperties = value; }
        }

        int investmentType;

        public int InvestmentType
        {
            get { return investmentType; }
            set { investmentType = value; }
        }

        int annualAdjustmentsSubject;

        public int AnnualAdjustmentsSubject
        {
            get { return annualAdjustmentsSubject; }
            set { annualAdjustmentsSubject = value; }
        }

        int transferItems;

        public int TransferItems
        {
            get { return transferItems; }
            set { transferItems = value; }
        }


        /// <summary>
        /// Returns the rows of usp_ACC_Load_SalaryT1Map for the given date. On the server path it
        /// always returns a list, which is empty when nothing comes back.
        /// </summary>
        public static List<Sanama> Load(string date)
        {
            List<Sanama> sanamaDataList;
            // Only the server side runs the procedure. Elsewhere, the call is forwarded by this
            // method's own name with the date as its one argument, and the "as" cast gives null if
            // the forwarded result is not a List<Sanama>.
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dataContainer;

                sanamaDataList = new List<Sanama>();
                // The date string is passed unchanged as the single @Date input.
                dataContainer = DALCaller.DoExecute((int)BL_MethodsApsEnum.BL_DAL_Method, "usp_ACC_Load_SalaryT1Map", new SP_Parameter[]
                {      
                    new SP_Parameter(ParamType.Int, "@Date", System.Data.ParameterDirection.Input, date)
                });

                // A null container or one with no data skips the loop, so the caller gets the
                // empty list created above instead of null.
                if (dataContainer != null && dataContainer.Data.Count > 0)
                {
                    foreach (var dr in dataContainer.AllRows())
                    {
                        Sanama sanama = new Sanama();

                        // Each row gets its own new instance, so no list entry shares state with
                        // another.
                        sanama.FillBy(dr);
                      
                        sanamaDataList.Add(sanama);
                    }
                }
                return sanamaDataList;
            }
            else
                return APSHelper.Execute<Sanama>(MethodInfo.GetCurrentMethod().Name, date) as List<Sanama>;
        }

        /// <summary>
        /// Builds a new list with only the entries whose Formula is not null, in their original
        /// order, and leaves the input list unchanged. For example, entries with Formula null, "a"
        /// and null give a list holding just the "a" entry. An empty input gives an empty list, and
        /// a null input fails when Count is read.
        /// </summary>
        public static List<CodeDetails> FilterCode(List<CodeDetails> codelist)
        {
            List<CodeDetails> NonNullFields = new List<CodeDetails>();

            // Checking Count first only skips the loop for an empty list; the result would be the
            // same empty list either way.
            if (codelist.Count > 0)
                foreach (CodeDetails item in codelist)
                {
                    // Only null is removed here; an empty Formula string counts as present and is
                    // kept.
                    if (item.Formula != null)
                    {
                        NonNullFields.Add(item);
                    }
                }

            return NonNullFields;
        }


        /// <summary>
        /// Returns the rows of USP_Sanama_Safe for one T3Id, fiscal year and date range. userId is
        /// not sent to the procedure on the server path; it is passed only in the forwarded call,
        /// along with the other four arguments in the same order.
        /// </summary>
        public static List<Sanama> LoadData(int userId, int T3Id, byte year, System.DateTime FDate, System.DateTime TDate)
        {
            List<Sanama> sanamaDataList = new List<Sanama>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // year is a byte and goes out as Tinyint. FDate and TDate are passed as given,
                    // and no check is made here that FDate comes before TDate.
                    DataContainer cont = DALCaller.DoExecute((int)BL_MethodsApsEnum.BL_DAL_Method, "USP_Sanama_Safe", new SP_Parameter[]
                    {
                        new SP_Parameter(ParamType.Int,"@T3id",System.Data.ParameterDirection.Input,T3Id),
                        new SP_Parameter(ParamType.Tinyint,"@Year",System.Data.ParameterDirection.Input,year),
                        new SP_Parameter(ParamType.Datetime,"@FDate",System.Data.ParameterDirection.Input,FDate),
                        new SP_Parameter(ParamType.Datetime,"@TDate",System.Data.ParameterDirection.Input,TDate)
                    });

                    // As in Load, a null or empty container returns the empty list, not null.
                    if ( cont!= null && cont.Data.Count > 0)
                    {
                        cont.AllRows().ForEach(dr =>
                        {
                            Sanama row = new Sanama();
                            row.FillBy(dr);
                            sanamaDataList.Add(row);
                        });
                    }
                    return sanamaDataList;
                }
                else
                    return APSHelper.Execute<Sanama>(MethodInfo.GetCurrentMethod().Name, userId, T3Id, year, FDate, TDate) as List<Sanama>;
            }
            catch (Exception ex)
            {
                // Any failure from either branch is caught and thrown again, so it reaches the
                // caller; nothing is logged or swallowed here.
                throw ex;
            } 
        }
    }
}
