/*
 * Serves as the entry point for reading one organization's data for one fiscal year and date
 * range, one entity type at a time. The constructor keeps the T3 code, year and dates. Sp turns
 * them, together with an entity name, balance code level and last id, into the parameter array
 * that each entity's GetAll receives. Every list property runs a fresh query on each read, and
 * nothing is cached. AccVouchers is the one paged read: it sends LastId, then updates LastId and
 * MaxRows from the rows it gets back, so repeated calls walk through the vouchers in pages.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Acc.SOLNEVIK
{
    [System.Serializable()]
    public class SolnevikMain : BASE
    {
        string _t3Code;
        byte _fiscalYear;
        long _lastId;
        DateTime _fromDate, _toDate;
        /// <summary>
        /// Not set by the constructor, so it is 0 until AccVouchers returns a first page or a
        /// caller sets MaxRows.
        /// </summary>
        int _maxRows;

        /// <summary>
        /// _lastId starts at 0, so the first AccVouchers call asks for the first page and is the
        /// call that records MaxRows.
        /// </summary>
        public SolnevikMain(string t3Code, byte fiscalYear, DateTime fromDate, DateTime toDate)
        {
            _t3Code = t3Code;
            _fiscalYear = fiscalYear;
            _lastId = 0;
            _fromDate = fromDate;
            _toDate = toDate;
        }
        
        /// <summary>
        /// The same four stored values go into every query. Only the entity name, balance code
        /// level and last id change between callers. The level defaults to 0 and the last id to 0,
        /// and only the balance properties and AccVouchers pass anything else.
        /// </summary>
        SP_Parameter[] Sp(string entityName, short BalanceCodeLevel = 0, long lastId = 0)
        {
            return new SP_Parameter[] 
            {
                new SP_Parameter(ParamType.VarChar, "@T3Code", System.Data.ParameterDirection.Input, _t3Code),
                new SP_Parameter(ParamType.nvarchar, "@FiscalYear", System.Data.ParameterDirection.Input, _fiscalYear),
                new SP_Parameter(ParamType.nvarchar, "@EntityName", System.Data.ParameterDirection.Input, entityName),
                new SP_Parameter(ParamType.nvarchar, "@BalanceCodeLevel", System.Data.ParameterDirection.Input, BalanceCodeLevel),
                new SP_Parameter(ParamType.nvarchar, "@LastId", System.Data.ParameterDirection.Input, lastId),
                new SP_Parameter(ParamType.datetime, "@StartDate", System.Data.ParameterDirection.Input, _fromDate),
                new SP_Parameter(ParamType.datetime, "@EndDate", System.Data.ParameterDirection.Input, _toDate),
            };
        }

        /// <summary>
        /// Gets one page of vouchers, starting after the current LastId, and moves LastId forward
        /// for the next call.
        /// </summary>
        public List<AccVoucher> AccVouchers()
        {
            var vouchers = AccVoucher.GetAll(Sp("AccVoucher", lastId: LastId));
            // _lastId still holds the value that was just sent, so MaxRows is read from the first
            // voucher only on a first-page call (LastId 0). On any later page it is reset to 0. An
            // empty or null result also gives 0.
            _maxRows = vouchers != null && vouchers.Count > 0 && _lastId == 0 ? vouchers[0].GetMaxRows() : 0;
            // The next start point is the last voucher's id. An empty or null page sets it back to
            // 0, so the call after that starts again from the first page; for example, pages
            // ending at 500 and then at 1000 give LastId 500 and then 1000, and an empty third
            // page gives 0.
            _lastId = vouchers != null && vouchers.Count > 0 ? vouchers[vouchers.Count - 1].GetLastId() : 0;

            return vouchers;
        }

        public List<accGroupsCodE> AccGroupsCodes
        {
            get { return accGroupsCodE.GetAll(Sp("AccGroupsCode")); }
        }

        public List<generalAccCodE> GeneralAccCodEs
        {
            get { return generalAccCodE.GetAll(Sp("GeneralAccCode")); }
        }

        public List<ledgerAccCodE> LedgerAccCodEs
        {
            get { return ledgerAccCodE.GetAll(Sp("LedgerAccCode")); }
        }

        public List<AccountFlow> AccountFlows
        {
            get { return AccountFlow.GetAll(Sp("AccountFlow")); }
        }

        public List<BANKBILL> BANKBILLs
        {
            get { return BANKBILL.GetAll(Sp("BANKBILL")); }
        }

        public List<BudgetRow> BudgetRows
        {
            get { return BudgetRow.GetAll(Sp("BudgetRow")); }
        }

        public List<Loan> Loans
        {
            get { return Loan.GetAll(Sp("Loan")); }
        }

        public List<LCT> LCTs
        {
            get { return LCT.GetAll(Sp("LCT")); }
        }

        public List<GeneralBALANCE> GeneralBALANCEs
        {
            get { return GeneralBALANCE.GetAll(Sp("GeneralBALANCE")); }
        }

        public List<GacMoeenBalance> GacMoeenBalances
        {
            get { return GacMoeenBalance.GetAll(Sp("GacMoeenBalance")); }
        }

        public List<Nominee> Nominees
        {
            get { return Nominee.GetAll(Sp("Nominee")); }
        }

        public List<GacNoteFinStatement> GacNoteFinStatements
        {
            get { return GacNoteFinStatement.GetAll(Sp("GacNoteFinStatement")); }
        }

        public List<GacCashStatement> GacCashStatements
        {
            get { return GacCashStatement.GetAll(Sp("GacCashStatement")); }
        }

        public List<GacProfitLossStatement> GacProfitLossStatements
        {
            get { return GacProfitLossStatement.GetAll(Sp("GacProfitLossStatement")); }
        }

        public List<GacBalanceSheet> GacBalanceSheets
        {
            get { return GacBalanceSheet.GetAll(Sp("GacBalanceSheet")); }
        }

        public List<GacDetaillAccBalance> GacDetaillAccBalances
        {
            get { return GacDetaillAccBalance.GetAll(Sp("GacDetaillAccBalance")); }
        }

        public List<detailedAccCodE1> DetailedAccCode1
        {
            get { return detailedAccCodE1.GetAll(Sp("DetailedAccCode1")); }
        }

        public List<detailedAccCodE2> DetailedAccCode2
        {
            get { return detailedAccCodE2.GetAll(Sp("DetailedAccCode2")); }
        }

        public List<detailedAccCodE3> DetailedAccCode3
        {
            get { return detailedAccCodE3.GetAll(Sp("detailedAccCode3")); }
        }

        public List<detailedAccCodE4> DetailedAccCode4
        {
            // Returns a new empty list without calling the database, as DetailedAccCode5 and
            // ContrastAccountList also do.
            get { return new List<detailedAccCodE4>(); }
        }

        public List<detailedAccCodE5> DetailedAccCode5
        {
            get { return new List<detailedAccCodE5>(); }
        }

        public List<CostCenter> CostCenters
        {
            get { return CostCenter.GetAll(Sp("CostCenter")); }
        }

        public List<Organization> Organizations
        {
            get { return Organization.GetAll(Sp("Organization")); }
        }

        public List<Program_> Programs
        {
            get { return Program_.GetAll(Sp("Program_")); }
        }

        public List<Plan> Plans
        {
            get { return Plan.GetAll(Sp("plan")); }
        }

        public List<Project_> Projects
        {
            get { return Project_.GetAll(Sp("project_")); }
        }

        public List<Sub_project> SubProjects
        {
            get { return Sub_project.GetAll(Sp("Sub_project")); }
        }

        public List<Income> Incomes
        {
            get { return Income.GetAll(Sp("Income")); }
        }
        public List<BankAccount> BankAccounts
        {
            get { return BankAccount.GetAll(Sp("BankAccount")); }
        }
        public List<Acc_Groups_Balance> Acc_Groups_Balances
        {
            get { return Acc_Groups_Balance.GetAll(Sp("Acc_Groups_Balance")); }
        }

        public List<MoeenBalance> MoeenBalances
        {
            // The only queries that send a balance code level: 2 here, and 1 for GnrlBalances.
            get { return MoeenBalance.GetAll(Sp("MoeenBalance", 2)); }
        }

        public List<GnrlBalance> GnrlBalances
        {
            get { return GnrlBalance.GetAll(Sp("GnrlBalance", 1)); }
        }

        public List<NoteStatement> NoteStatements
        {
            get { return NoteStatement.GetAll(Sp("NoteStatement")); }
        }

        public List<ContrastAccountList> ContrastAccountList
        {
            get { return new List<ContrastAccountList>(); }
        }

        /// <summary>
        /// Exposed with a setter, so a caller can restart paging (set it to 0) or skip ahead before
        /// the next AccVouchers call.
        /// </summary>
        public long LastId
        {
            get => _lastId;
            set => _lastId = value;
        }

        public int MaxRows
        {
            get => _maxRows;
            set => _maxRows = value;
        }
    }
}
