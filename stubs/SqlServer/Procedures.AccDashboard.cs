// Stands in for the database's procedures of the base dashboard (UC_Acc_VB_GeneralDashboard: BaseNameCodeForDashboard's
// filter lists and UniversityAmountSum) over the stored vouchers and accounts (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>The dashboard's units ("universities"): user @UserId's unit (ORG_PERSONNEL) and those under it, by code.</summary>
        List<Dictionary<string, object>> DashboardUnits(List<Param> ps) => UnitAndBelow(Of(RowById("ORG_PERSONNEL", Value(ps, "@UserId")), "T3Id"));

        static ProcResult CodesAndNames(IEnumerable<(string code, string name)> items)
        {
            var set = NewSet(("Code", typeof(string)), ("Name", typeof(string)));
            set.Rows.AddRange(items.Select(i => new object[] { i.code, i.name }));
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>The first item of the lists whose filter may be left out: every one (code -1).</summary>
        static readonly (string, string) AnyItem = ("-1", "همه");

        [Procedure("USP_A_WBS_VB_ACC_RPT_Dashboard_AllUniversities")]
        ProcResult DashboardUniversities(List<Param> ps, List<Action> undo) =>
            CodesAndNames(DashboardUnits(ps).Select(u => ((string)Get(u, "Code"), (string)Get(u, "Name"))));

        /// <summary>The years (four digits, latest first) the units work in (ACC_ACTICEYEARS) or have vouchers of (ACC_DOC).</summary>
        [Procedure("USP_A_WBS_VB_ACC_RPT_Dashboard_AllYears")]
        ProcResult DashboardYears(List<Param> ps, List<Action> undo)
        {
            var units = DashboardUnits(ps);
            var years = new[] { "ACC_ACTICEYEARS", "ACC_DOC" }.SelectMany(t => TableNamed(t)?.Rows ?? new List<Dictionary<string, object>>())
                .Where(r => units.Any(u => SameId(Get(u, "Id"), Get(r, "T3Id"))) && IsNumber(Get(r, "Year")))
                .Select(r => Convert.ToInt32(Get(r, "Year"))).Distinct().Select(y => ((y < 70 ? 1400 : 1300) + y).ToString()).OrderByDescending(y => y);
            return CodesAndNames(years.Select(y => (y, y)));
        }

        /// <summary>The report types: the groups of the chart of accounts (ACC_ACCCODESFULL, level 0), whose accounts a figure sums.</summary>
        [Procedure("USP_A_WBS_VB_ACC_RPT_Dashboard_AllReportTypes")]
        ProcResult DashboardReportTypes(List<Param> ps, List<Action> undo) =>
            CodesAndNames((TableNamed("ACC_ACCCODESFULL")?.Rows ?? new List<Dictionary<string, object>>())
                .Where(c => IsNumber(Get(c, "Codelevel")) && Convert.ToInt32(Get(c, "Codelevel")) == 0 && Get(c, "Code") is string)
                .OrderBy(c => (string)Get(c, "Code")).Select(c => ((string)Get(c, "Code"), Get(c, "Name") as string)));

        /// <summary>The report conditions: what a figure is, the remain (debit less credit), the debits or the credits.</summary>
        [Procedure("USP_A_WBS_VB_ACC_RPT_Dashboard_Base")]
        ProcResult DashboardReportConditions(List<Param> ps, List<Action> undo) =>
            CodesAndNames(new[] { ("0", "مانده"), ("1", "گردش بدهکار"), ("2", "گردش بستانکار") });

        /// <summary>The credit sources (CRDT_T2BASELIST, level 0) after "every one".</summary>
        [Procedure("USP_A_WBS_VB_ACC_RPT_Dashboard_AllCreditSources")]
        ProcResult DashboardCreditSources(List<Param> ps, List<Action> undo) =>
            CodesAndNames(new[] { AnyItem }.Concat((TableNamed("CRDT_T2BASELIST")?.Rows ?? new List<Dictionary<string, object>>())
                .Where(p => SameId(Get(p, "Level"), 0) && Get(p, "Code") is string).OrderBy(p => (string)Get(p, "Code"))
                .Select(p => ((string)Get(p, "Code"), Get(p, "Name") as string))));

        /// <summary>The insurers of the payroll's insurance types (PYRL_INSURANCETYPELIST: the detailed account T1ID and its InsuranceOrganization) after "every one".</summary>
        [Procedure("USP_A_WBS_VB_ACC_RPT_Dashboard_AllInsuranceOrganizations")]
        ProcResult DashboardInsurers(List<Param> ps, List<Action> undo) =>
            CodesAndNames(new[] { AnyItem }.Concat((TableNamed("PYRL_INSURANCETYPELIST")?.Rows ?? new List<Dictionary<string, object>>())
                .Where(i => IsNumber(Get(i, "T1ID"))).Select(i => (Convert.ToString(Get(i, "T1ID")), Get(i, "InsuranceOrganization") as string)).Distinct()));

        /// <summary>
        /// The figures (UniversityAmountSum.Load): a row per unit of the dashboard whose code starts with @UniversityCode
        /// (RowNumber from 1, T3Code, T3Name) with the Amount of the rows of its vouchers (cash and non-cash together) of
        /// year @YYYY, on accounts starting with @ReportTypeCode, as @ReportConditionCode asks (0 remain, 1 debits,
        /// 2 credits), of credit source @CreditSourceCode (the row's credit code's source), of the insurer's detailed
        /// account @InsuranceOrganizationCode and of bank account @BankId; an empty code, or -1, filters nothing.
        /// </summary>
        [Procedure("USP_A_WBS_VB_ACC_RPT_Dashboard_AmountSum")]
        ProcResult DashboardAmountSum(List<Param> ps, List<Action> undo)
        {
            string Filter(string name) => Convert.ToString(Value(ps, name) ?? "").Trim() == "-1" ? "" : Convert.ToString(Value(ps, name) ?? "").Trim();
            string university = Filter("@UniversityCode"), year = Filter("@YYYY"), type = Filter("@ReportTypeCode"), condition = Filter("@ReportConditionCode"),
                source = Filter("@CreditSourceCode"), insurer = Filter("@InsuranceOrganizationCode"), bank = Filter("@BankId");
            var set = NewSet(("RowNumber", typeof(int)), ("T3Code", typeof(string)), ("T3Name", typeof(string)), ("Amount", typeof(decimal)));
            var docs = TableNamed("ACC_DOC")?.Rows ?? new List<Dictionary<string, object>>();
            var rows = TableNamed("ACC_DOCROW")?.Rows ?? new List<Dictionary<string, object>>();
            foreach (var unit in DashboardUnits(ps).Where(u => ((string)Get(u, "Code")).StartsWith(university)))
            {
                var vouchers = docs.Where(d => SameId(Get(d, "T3Id"), Get(unit, "Id")) && (year == "" || SameId(Get(d, "Year"), Convert.ToInt32(year) % 100)))
                    .Select(d => Convert.ToInt64(Get(d, "Id"))).ToList();
                decimal amount = 0;
                foreach (var row in rows.Where(r => IsNumber(Get(r, "DId")) && vouchers.Contains(Convert.ToInt64(Get(r, "DId")))
                    && (Of(RowById("ACC_ACCCODESFULL", Get(r, "CodeId")), "Code") as string ?? "").StartsWith(type)
                    && (source == "" || Same(Of(RowById("CRDT_T2BASELIST", Of(RowById("CRDT_T2", Get(r, "T2Id")), "T2MId")), "Code"), source))
                    && (insurer == "" || SameId(Get(r, "T1Id"), Convert.ToInt64(insurer)))
                    && (bank == "" || SameId(Get(r, "T1Id"), Convert.ToInt64(bank)))))
                {
                    long bed = Amount(row, "Bed") + Amount(row, "NBed"), bes = Amount(row, "Bes") + Amount(row, "NBes");
                    amount += condition == "1" ? bed : condition == "2" ? bes : bed - bes;
                }
                set.Rows.Add(new object[] { set.Rows.Count + 1, Get(unit, "Code"), Get(unit, "Name"), amount });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }
    }
}
