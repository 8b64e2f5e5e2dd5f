using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.Search;
using RATES.BL.STK;
using TELVEVIO.DATA.Types;
using Xunit;
using Stock = RATES.BL.STK.Stock;

namespace RATES.Tests
{
    /// <summary>
    /// The pickers' search dialog (067 frmSearch, UC_Search) in client mode: each type's own DoSearch, run as the dialog runs
    /// it with the field picked and the text typed, over the stand-in's install rows (Data.json) and rows the BL saves as its
    /// editors save them.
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

            List<int> Ids(IBaseSearchable x, string field, string text) => Search(x, field, text, 1).Cast<BaseNameCode>().Select(b => b.Id).ToList();
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0));

            // The personnel picker (ORGUnitPersonnelEditor): people of the unit searched only; a leading '*' (sent as '%') anywhere.
            Assert.Equal(new[] { "Finance Clerk" }, People("FullName", "Finance C", 3));
            Assert.Equal(new[] { "Finance Clerk" }, People("FullName", "%Clerk", 3));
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

            // The detailed-account picker (ExtraT1Selector): the unit's detailed accounts.
            int t1Id = T1.Save(new T1 { Code = "60731", Name = "تفصيل جستجوي آزمون", T3Id = 1, Active = true }, 1);
            Assert.Equal(new[] { t1Id }, Ids(new T1(), "Name", "تفصيل جستجو"));
            Assert.Equal(new[] { t1Id }, Ids(new T1(), "Code", "6073"));
            Assert.Empty(Ids(new T1(), "Name", "تفصيل ناموجود"));

            // The project picker (ExtraProjectSelector): the unit's projects, by their full code as shown (year, then own code).
            var project = new Project(1, 1402) { Name = "پروژه جستجوي آزمون", RealCode = "731201" };
            Assert.True(project.Save(1));
            List<string> Projects(string field, string text) => Search(new Project(1), field, text, 1).Cast<Project>().Select(p => p.Code).ToList();
            Assert.Equal(new[] { "1402731201" }, Projects("Name", "پروژه جستجو"));
            Assert.Equal(new[] { "1402731201" }, Projects("Code", "14027312"));
            Assert.Empty(Projects("Name", "پروژه ناموجود"));

            // The provider and stock pickers: the unit's own, as their editors save them; ی and ك (the Persian keyboard's and the
            // Arabic letters) are compared as ي and ک on both sides, as dbo.UF_YK_Replacer maps them.
            var provider = new Providers(1, false) { Code = "7391", Name = "تامین کننده جستجوي آزمون", T3Id = 1 };
            Assert.True(provider.Save(1));
            Assert.Equal(new[] { provider.Id }, Ids(new Providers(1), "Name", "تامين کننده جستجو"));
            Assert.Equal(new[] { provider.Id }, Ids(new Providers(1), "Name", "تامین كننده جستجوی"));
            Assert.Contains(provider.Id, Ids(new Providers(1), "Code", "739"));
            Assert.Empty(Ids(new Providers(1), "Name", "تامين کننده ناموجود"));
            var stock = new Stock { Code = "57", Name = "انبار جستجوي آزمون", Address = "", EvaluationMethod = EvaluationMethod.Fifo, T3Id = 1 };
            Assert.True(stock.Save(1));
            Assert.Equal(new[] { stock.Id }, Ids(new Stock(), "Name", "انبار جستجو"));
            Assert.Contains(stock.Id, Ids(new Stock(), "Code", "5"));
            Assert.Empty(Ids(new Stock(), "Name", "انبار ناموجود"));
        }
    }
}
