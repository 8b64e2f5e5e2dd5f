using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.PYRL;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The login and what it loads, in client mode through the APS and DS to the stand-in's install rows (Data.json:
    /// admin at head office "001", clerk of finance unit "001001" with rights 5,291,310 and his session's 1269,1275-1277),
    /// and the C# rules of 035/036.
    /// </summary>
    [Collection("Data server")]
    public class OrgTests
    {
        static readonly string Version = TELVEVIO.IO.Helper.Application.Version;

        static Personnel LogIn(string user, string password, int t3Id, string version = null) =>
            Personnel.Load(user, password, version ?? Version, t3Id, 3, Environment.MachineName, 0);

        [Fact]
        public void Login_ReturnsTheUser_WithTheirUnitMenusAndYears()
        {
            Assert.False(BELDEVAN.ExecutedIsServer);

            Personnel admin = LogIn("admin", "1", 1);
            ActiceYears.SaveActiveYearsLocaly(admin.T3Id);

            Assert.Equal("System Administrator", admin.FullName());
            Assert.Equal("001", admin.GetT3().Code);
            List<string> denied = PMA.LoadFULLEnNamesOnlyForLogedUser(admin);
            Assert.Contains("ni_ORG_PersonnelEdit", denied);
            Assert.DoesNotContain("ni_ORG_chart", denied);
            Assert.Equal(new byte[] { 2, 3 }, ActiceYears.GetLocalActiveYears(admin.T3Id).Select(y => y.Year));
        }

        [Fact]
        public void Login_IsRefused_ForAWrongPasswordOrAnotherClientVersion()
        {
            Assert.Null(LogIn("admin", "2", 1));

            Exception e = Assert.ThrowsAny<Exception>(() => LogIn("admin", "1", 1, "9.9.9.9"));
            Assert.StartsWith("برنامه کاربر نياز به به روز رساني دارد", e.Message);
        }

        /// <summary>Units are found by walking their code's prefixes (2, 3, 6 characters) down from the first level.</summary>
        [Fact]
        public void OrgUnits_AreFoundByWalkingTheirCode()
        {
            T3 unit = LogIn("clerk", "1", 3).GetT3();

            Assert.Equal("001001", unit.Code);
            Assert.Equal("001", ((T3)unit.GetSetad()).Code);
            Assert.Equal(new[] { "00", "001", "001001" }, T3.GetParntToThisBy("001001").Select(t => t.Code));
            Assert.Equal(3, T3.GetBy("001001").Id);
            Assert.Null(T3.GetBy("001009"));
        }

        /// <summary>A unit saved through the APS shows in the next load of its level through the APS's cache, with no clearing.</summary>
        [Fact]
        public void OrgUnit_Saved_ShowsInTheNextLoadThroughTheCache()
        {
            LogIn("admin", "1", 1);
            List<int> before = OrganizationUnit.GetByParentId(-1).Select(u => u.Id).ToList();   // the APS caches the top level
            var unit = new OrganizationUnit();
            unit.SetDefaults();
            unit.Name = "Legal";

            Assert.True(unit.Save());
            Assert.DoesNotContain(unit.Id, before);
            Assert.Contains(OrganizationUnit.GetByParentId(-1), u => u.Id == unit.Id && u.Name == "Legal");
        }

        /// <summary>A right is an id in the user's comma list; "35" or "3340" grant neither 5 nor 334.</summary>
        [Fact]
        public void DeniedMenus_AreThoseWhoseWholeIdIsNotInTheUsersList()
        {
            Personnel clerk = LogIn("clerk", "1", 3);

            Assert.Equal(PMA.StaticList().Where(p => !new[] { 5, 291, 310, 1269, 1275, 1276, 1277 }.Contains(p.Id)).Select(p => p.EName), PMA.LoadFULLEnNamesOnlyForLogedUser(clerk));
            Assert.Equal(PMA.StaticList().Select(p => p.EName), PMA.LoadFULLEnNamesOnlyForLogedUser("35,4,3340"));
        }

        [Fact]
        public void AccessControl_ReadsRightsFromTheUsersPmaList()
        {
            AccessControl access = LogIn("clerk", "1", 3).Access();

            Assert.True(access.GET_ORG_PersonnelEdit);          // 5
            Assert.True(access.GET_ORG_EditUserAccess);         // 291
            Assert.False(access.CheckHasAccessOnPma(29));
            Assert.False(access.GET_ORG_EditUserPass);          // 292
            Assert.True(access.GET_STK_STKREP_PRINTIMPEXP);     // 310 stands in for 312
            Assert.True(access.GET_STK_STKREP_PRINTIMPEXPWOUTFEE);
        }

        /// <summary>Menu flags are characters of the access string (padded with '0' to 100); a change is written back.</summary>
        [Fact]
        public void AccessControl_MenuFlags_AreCharactersOfTheAccessString()
        {
            Personnel user = LogIn("clerk", "1", 3);
            user.AccessLevel = "01";
            AccessControl access = user.Access();

            Assert.False(access.ORG_Menu);
            Assert.True(access.STK_Menu);
            Assert.False(access.ACC_Menu);
            access.ACC_Menu = true;
            Assert.Equal("011".PadRight(AccessControl.AccessStringLength, '0'), user.AccessLevel);

            user.AccessLevel = "1";
            Assert.True(user.Access().ORG_Menu);
            Assert.False(user.Access().ACC_Menu);
        }

        /// <summary>A person's stored short code 0-3 reads as the status of its table code 10-13.</summary>
        [Fact]
        public void MarriageStatus_ShortCodes_ReadAsTheirTableCodes()
        {
            Assert.Equal(new byte[] { 10, 11, 12, 13 }.Select(i => new Personnel { MarriageStatusIndex = i }.MarriageStatus),
                new byte[] { 0, 1, 2, 3 }.Select(i => new Personnel { MarriageStatusIndex = i }.MarriageStatus));
        }

        static List<PItemesValue> Items(params object[][] rows)
        {
            var table = new DataTable();
            foreach (string column in new[] { "FName", "FValue" })
                table.Columns.Add(column, typeof(string));
            foreach (string column in new[] { "Systemic", "IsBenefit", "IsDebit", "InclusiveInsurance", "InclusiveTax", "InclusiveRetirements" })
                table.Columns.Add(column, typeof(bool));
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return DataContainer.GetFrom(table.CreateDataReader()).AllRows().Select(PItemesValue.BaseConverter).ToList();
        }

        /// <summary>
        /// Formulas are evaluated with [DOM] as the run's day; benefits add and debits subtract into the totals each
        /// flag includes; LTOT and TAX take the benefits alone; an item neither benefit nor debit counts nowhere.
        /// </summary>
        [Fact]
        public void PayrollCalculate_EvaluatesFormulas_AndTotalsTheItems()
        {
            List<PItemesValue> items = Items(
                //           FName        FValue                    Systemic Benefit Debit  Insur  Tax    Retire
                new object[] { "[DOM]",  "30",                     true,  false, false, false, false, false },
                new object[] { "[BASE]", "1000",                   false, true,  false, true,  true,  true },
                new object[] { "[WORK]", "([BASE]+500)*[DOM]/30",  false, true,  false, false, true,  false },
                new object[] { "[LOAN]", "200",                    false, false, true,  true,  false, true },
                new object[] { "[NOTE]", "5",                      false, false, false, true,  true,  true },
                new object[] { "LTOT",   "0",                      true,  false, false, false, false, false },
                new object[] { "TOTINSUR", "0",                    true,  false, false, false, false, false },
                new object[] { "TOTRET", "0",                      true,  false, false, false, false, false },
                new object[] { "TOTTAXITM", "0",                   true,  false, false, false, false, false },
                new object[] { "TAX",    "0",                      true,  false, false, false, false, false });

            Assert.True(PItemesValue.Calculate(0, 0, items, 1, null, 15, 0));

            Dictionary<string, double> result = items.ToDictionary(i => i.FName, i => i.Result);
            Assert.Equal(750, result["[WORK]"]);
            Assert.Equal(1750, result["LTOT"]);
            Assert.Equal(800, result["TOTINSUR"]);
            Assert.Equal(800, result["TOTRET"]);
            Assert.Equal(1750, result["TOTTAXITM"]);
            Assert.Equal(1750, result["TAX"]);
        }

        [Fact]
        public void PayrollCalculate_NamesTheItemWhoseFormulaFails()
        {
            List<PItemesValue> items = Items(new object[] { "[PAY]", "[BASE]*2", false, true, false, false, false, false });

            Exception e = Assert.ThrowsAny<Exception>(() => PItemesValue.Calculate(0, 0, items, 1, null, 1, 0));

            Assert.Contains("K: [PAY]", e.Message);
        }

        /// <summary>A bracket whose value is negative may be followed by another operator, alone or inside an outer bracket.</summary>
        [Fact]
        public void PayrollCalculate_ANegativeBracket_IsUsedByTheNextOperator()
        {
            List<PItemesValue> items = Items(
                new object[] { "[A]",   "1",                      false, false, false, false, false, false },
                new object[] { "[B]",   "3",                      false, false, false, false, false, false },
                new object[] { "[PAY]", "2*([A]-[B])+1",          false, false, false, false, false, false },
                new object[] { "[NET]", "(2*([A]-[B]))+10",       false, false, false, false, false, false });

            Assert.True(PItemesValue.Calculate(0, 0, items, 1, null, 1, 0));

            Dictionary<string, double> result = items.ToDictionary(i => i.FName, i => i.Result);
            Assert.Equal(-3, result["[PAY]"]);
            Assert.Equal(6, result["[NET]"]);
        }
    }
}
