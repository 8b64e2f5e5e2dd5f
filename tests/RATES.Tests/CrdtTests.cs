/*
 * Exercises the credit business layer against the data server. A credit source and a multi-row
 * credit document are saved through their own objects and read back through load procedures. The
 * credit book and credit balance are built by their creators from rows seeded directly with the
 * tables' save procedures. Seed and Rows both call DALCaller.DoExecute with the same first
 * argument, and BookRow and BalanceRow are Seed with fixed columns and zero defaults, so each test
 * sets only the amounts it checks. Each test keys its rows by its own unit id or T1Code, so its
 * loads return the rows it stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.CRDT;
using RATES.BL.ORG;
using RATES.BL.RPT.CRDT;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// Credit (032, 009, 004's BL): a credit source and a credit document through the APS and the DS, and the credit book
    /// and credit balance that the report creators build on the APS from the rows the DS returns.
    /// </summary>
    [Collection("Data server")]
    public class CrdtTests
    {
        /// <summary>Stores a row as an install's database would hold it, through the table's own SAVE procedure.</summary>
        static void Seed(string saveProcedure, params (string Name, ParamType Type, object Value)[] cols) =>
            DALCaller.DoExecute(10301, saveProcedure, cols.Select(c => new SP_Parameter("@" + c.Name, c.Type, c.Value)).ToArray());

        /// <summary>
        /// Returns every row of the load procedure's result for the filter; the tests then pick
        /// rows by column value and cast each cell's Value to the column's type.
        /// </summary>
        static List<DataContainer.DataRow> Rows(string loadProcedure, params SP_Parameter[] filter) =>
            DALCaller.DoExecute(10301, loadProcedure, filter).AllRows();

        [Fact]
        public void CreditSource_SavedThroughAps_AndFoundById()
        {
            var source = new CreditSource { Code = "11", Name = "عمومي", T3Id = 32201, HProg = true };

            Assert.True(source.Save(1));
            Assert.True(source.Id > 0);
            Assert.False(source.Save(1));   // unchanged: not sent again
            // A source is a level-0 part of the credit codes: the parts' list holds it, and a code finds it there by id.
            DataContainer.DataRow stored = Assert.Single(Rows("usp_CRDT_Load_T2BaseList", new SP_Parameter("@T3Id", ParamType.Int, 32201)), r => (int)r["T3Id"].Value == 32201);
            Assert.Equal(("11", true), ((string)stored["Code"].Value, (bool)stored["HProg"].Value));

            // GetById looks the source up by id within unit 32201; an id 1000 past the saved one
            // yields null rather than throwing.
            CreditSource found = CreditSource.GetById(source.Id, 32201);
            Assert.Equal(("11", "عمومي"), (found.Code, found.Name));
            Assert.Null(CreditSource.GetById(source.Id + 1000, 32201));
        }

        [Fact]
        public void CreditDocument_BookedThroughAps_StoresEachRow()
        {
            var doc = new Credit(32203, 1, HSDate.Now);
            // Each GetNewAddedRow adds a line to the document, and lines are numbered in the order
            // added, which is why T2Id 40 is expected under RowNo 1 and 41 under RowNo 2.
            Credit first = doc.GetNewAddedRow();
            first.T2Id = 40;
            first.Value = 5000;
            first.IsBed = true;
            Credit second = doc.GetNewAddedRow();
            second.T2Id = 41;
            second.Value = 1200;

            Assert.True(doc.Save(1));

            Assert.True(doc.Id > 0);
            List<DataContainer.DataRow> stored = Rows("usp_CRDT_Load_Allocation", new SP_Parameter("@T3Id", ParamType.Int, 32203));
            Assert.Contains(stored, r => (int)r["T2Id"].Value == 40 && (int)r["RowNo"].Value == 1 && (double)r["Value"].Value == 5000);
            Assert.Contains(stored, r => (int)r["T2Id"].Value == 41 && (int)r["RowNo"].Value == 2 && (double)r["Value"].Value == 1200);
        }

        [Fact]
        public void CreditDocument_WithoutRows_IsRefused_AndAnUnknownFormIsNotSaved()
        {
            var doc = new Credit(32204, 1, HSDate.Now);

            // A document with no lines throws on save; after a line of value 10 is added, a save
            // passed 9 instead of 1 returns false, and the load for unit 32204 then finds nothing,
            // so neither attempt left rows behind.
            Assert.ThrowsAny<Exception>(() => doc.Save(1));
            doc.GetNewAddedRow().Value = 10;
            Assert.False(doc.Save(9));
            Assert.Empty(Rows("usp_CRDT_Load_Allocation", new SP_Parameter("@T3Id", ParamType.Int, 32204)));
        }

        /// <summary>
        /// Stores one credit book row for T1Code "book" and unit code 001; amounts not given are 0,
        /// so a BookRow with no amount makes a row the book drops.
        /// </summary>
        static void BookRow(string procedure, string t2M, long approved = 0, long used = 0, long connector = 0) =>
            Seed(procedure, ("T1Code", ParamType.VarChar, "book"), ("DT3Code", ParamType.VarChar, "001"), ("T2MCode", ParamType.VarChar, t2M),
                ("ApprovedCredit", ParamType.BigInt, approved), ("PureUsedCredit", ParamType.BigInt, used), ("Connector", ParamType.BigInt, connector));

        [Fact]
        public void CreditBook_OpeningBalanceFirst_RunningRemainderPerGroup_ZeroRowsDropped()
        {
            // Period rows stored before the opening balance: the book still puts the opening balance first.
            BookRow("usp_CRDT_Save_RemainCredit", "11", used: 300);
            // Worked through: source 11 opens at 1,000, less 300 used gives 700, less the 200
            // connector gives 500, and its all-zero row is dropped. Source 21's opening row is all
            // zero and dropped too, so its period rows are 500 approved, then 500 less 800 used,
            // which is -300.
            BookRow("usp_CRDT_Save_RemainCredit", "21", approved: 500);
            BookRow("usp_CRDT_Save_RemainCredit", "11");
            BookRow("usp_CRDT_Save_RemainCredit", "11", connector: 200);
            BookRow("usp_CRDT_Save_RemainCredit", "21", used: 800);
            BookRow("usp_CRDT_Save_RemainCreditLSTData", "11", approved: 1000);
            BookRow("usp_CRDT_Save_RemainCreditLSTData", "21");

            var creator = new CreditBookCreator(T3.GetById(1)) { T1Code = "book", FDate = new DateTime(2024, 3, 20), TDate = new DateTime(2025, 3, 20) };
            List<CreditBookRow> book = CreditBookCreator.Load(creator);

            Assert.Equal(new[] { "11", "11", "11", "21", "21" }, book.Select(r => r.T2MCode));
            Assert.Equal(new[] { true, false, false, false, false }, book.Select(r => r.IsLSTData));
            // The opening row carries no number, and the period rows of source 11 continue from 2,
            // while source 21, with no opening row, starts at 1.
            Assert.Equal(new[] { "", "2", "3", "1", "2" }, book.Select(r => r.RowNo));
            Assert.Equal(new long[] { 1000, 700, 500, 500, 0 }, book.Select(r => r.RemainCredit));   // a row's remainder stops at 0
            // RemainCreditForLastRow repeats the group's final remainder on every row of the
            // group, and unlike RemainCredit it is not stopped at 0, hence -300 for source 21.
            Assert.Equal(new long[] { 500, 500, 500, -300, -300 }, book.Select(r => r.RemainCreditForLastRow));
            Assert.Equal("مانده منقول از قبل", book[0].DocDetail);
        }

        [Fact]
        public void CreditBook_UnitRow_RemainOfAssignedIsWhatWasAssignedLessWhatWasReceived()
        {
            Seed("usp_CRDT_Save_RemainCredit", ("T1Code", ParamType.VarChar, "bookva"), ("DT3Code", ParamType.VarChar, "00101"), ("T2MCode", ParamType.VarChar, "11"),
                ("ApprovedCreditVa", ParamType.BigInt, 1000L), ("AssignedCreditVa", ParamType.BigInt, 800L), ("ReceivedAssignedCreditVA", ParamType.BigInt, 300L));

            var creator = new CreditBookCreator(T3.GetById(1)) { T1Code = "bookva", FDate = new DateTime(2024, 3, 20), TDate = new DateTime(2025, 3, 20) };
            CreditBookRow row = Assert.Single(CreditBookCreator.Load(creator));

            // Worked: 1,000 approved less 800 assigned gives 200; 800 assigned less 300 received
            // gives 500.
            Assert.Equal((200L, 500L), (row.RemainOfApprovedCreditMerged, row.RemainOfAssignedMerged));
        }

        /// <summary>
        /// One balance row under detail code 03; amounts not given are 0.
        /// </summary>
        static void BalanceRow(string title, string centre, double approved = 0, double assigned = 0, double connector = 0, double ratio = 0) =>
            Seed("usp_CRDT_Save_CreditBalance", ("Title", ParamType.NVarChar, title), ("T3OrGCode", ParamType.VarChar, centre),
                ("T2DCode", ParamType.VarChar, "03"), ("ApprovedCredit", ParamType.Float, approved), ("AssignedCredit", ParamType.Float, assigned),
                ("Connector", ParamType.Float, connector), ("MonyRatio", ParamType.Float, ratio));

        [Fact]
        public void CreditBalance_GroupsByCentre_NumbersEachGroup_HidesZeroRows_AndConvertsByCurrencyRatio()
        {
            BalanceRow("A$L$رديف:  -  $L$", "001", assigned: 1000);   // the user's own unit: no centre shown
            BalanceRow("B", "005", approved: 5000, connector: -5000, ratio: 10);
            BalanceRow("Z", "005", approved: 700);   // approved credit alone counts as a zero row
            BalanceRow("C", "", assigned: 200);

            var creator = new CreditBalanceCreator(T3.GetById(1)) { NT2M = false, NT2D = false };
            // The stored rows only: the lines of the credit documents other tests enter for the unit are left aside.
            Func<List<CreditBalanceRow>> load = () => CreditBalanceCreator.Load(creator).Where(r => !r.RowTitle.StartsWith("منبع:")).ToList();
            List<CreditBalanceRow> balance = load();

            Assert.True(creator.NT2M);   // no grouping level chosen: the source level is used
            // Rows of unit 001 and of an empty centre code form one group, numbered 1 and 2 and
            // shown with no centre; centre 005 follows with its own numbering from 1.
            Assert.Equal(new[] { "A   \r\n", "C", "B" }, balance.Select(r => r.RowTitle));
            Assert.Equal(new[] { "1", "2", "1" }, balance.Select(r => r.RowNo));
            Assert.Equal(new[] { "", "", "005" }, balance.Select(r => r.T3OrGCode));
            CreditBalanceRow b = balance[2];
            // Divided by the ratio of 10, 5,000 approved becomes 500 and the -5,000 connector
            // becomes -500, shown as 500 on the Bes side with 0 on the Bed side.
            Assert.Equal((500.0, 0.0, 500.0, -500.0), (b.ApprovedCredit, b.ConnectorBed, b.ConnectorBes, b.Connector));

            creator.ShowZeroRemain = true;
            // With zero rows shown, Z is listed as well, so centre 005 numbers two rows.
            Assert.Equal(new[] { "1", "2", "1", "2" }, load().Select(r => r.RowNo));
        }
    }
}
