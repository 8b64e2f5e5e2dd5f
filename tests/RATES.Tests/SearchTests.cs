using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.ORG;
using RATES.BL.Search;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The pickers' search dialog (067 frmSearch, UC_Search) in client mode: each type's own DoSearch, run as the dialog runs
    /// it with the field picked and the text typed, over the stand-in's install rows (Data.json).
    /// </summary>
    [Collection("Data server")]
    public class SearchTests
    {
        [Fact]
        public void Searches_OfThePickers_FindTheStartOfANameOrCode_AndNothingElse()
        {
            // One search as UC_Search.DoSearch runs it: the field picked, the text typed, the picker's levels and arguments.
            IEnumerable<object> Search(IBaseSearchable x, string field, string text, int t3Id = -1, string levels = "", object[] args = null) =>
                ((IEnumerable)x.DoSearch(new SearchObject(field, text) { LevelCanSelect = levels, Args = args }, x.SP_Name, t3Id)).Cast<object>();
            List<string> People(string field, string text, int t3Id) => Search(new Personnel(), field, text, t3Id).Cast<Personnel>().Select(p => p.FullName()).ToList();
            List<string> CostCenters(string field, string text) => Search(new CostCenter(), field, text).Cast<CostCenter>().Select(c => c.Code).ToList();
            List<string> Units(string field, string text) => Search(T3.getNew(), field, text).Cast<T3>().Select(t => t.Code).ToList();

            // The personnel picker (ORGUnitPersonnelEditor): people of the unit searched only.
            Assert.Equal(new[] { "Finance Clerk" }, People("FullName", "Finance C", 3));
            Assert.Empty(People("FullName", "Finance C", 1));
            Assert.Equal(new[] { "کاربر مدير" }, People("NationalCode", "12345", 3));
            Assert.Empty(People("FullName", "Zq", 3));

            // The cost-centre picker (ExtraCCSelector): the last level only (909999, not 909 or 9).
            Assert.Equal(new[] { "909999" }, CostCenters("Code", "909"));
            Assert.Equal(new[] { "909999" }, CostCenters("Name", "مرکز هز"));
            Assert.Empty(CostCenters("Name", "مراکز"));
            Assert.Empty(CostCenters("Code", "8"));

            // The unit picker (T3Selector): levels 1, 3, 5, 7 (001 and 001001, not the organisation 00).
            Assert.Equal(new[] { "001", "001001" }, Units("Code", "00"));
            Assert.Equal(new[] { "001001" }, Units("Name", "Fin"));
            Assert.Empty(Units("Name", "Organ"));
            Assert.Empty(Units("Code", "9"));
        }
    }
}
