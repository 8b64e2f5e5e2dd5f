/*
 * Checks DataContainer and BaseObject.FillBy using rows that Read builds in a DataTable and hands
 * over through its data reader. Rows, DBNull values and case-insensitive column lookup must
 * survive a Serializer round trip. FillBy must copy each column into the private field of the same
 * name, converting types and leaving fields alone for DBNull. Read also asserts that GetFrom
 * closes the reader it consumes.
 */
using System;
using System.Data;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using Xunit;

namespace RATES.Tests
{
    public class DataContainerTests
    {
        /// <summary>Shaped like the BL classes: private fields named like the columns.</summary>
        [Serializable]
        public class Sample : BaseObject
        {
            /// <summary>
            /// The private fields are matched to columns by name, ignoring case: NAME fills name,
            /// and Id fills BaseObject's Id.
            /// </summary>
            string name;
            /// <summary>
            /// date starts at a non-default value so the test can see that a DBNull Date leaves it
            /// unchanged.
            /// </summary>
            DateTime date = new DateTime(2020, 1, 2);
            /// <summary>
            /// amount is long while the column is int, so FillBy has to convert.
            /// </summary>
            long amount;
            public string Name => name;
            public DateTime Date => date;
            public long Amount => amount;
        }

        static DataContainer Read(params object[][] rows)
        {
            var table = new DataTable();
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("NAME", typeof(string));
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("Amount", typeof(int));
            foreach (var row in rows)
            {
                table.Rows.Add(row);
            }
            var reader = table.CreateDataReader();
            DataContainer dc = DataContainer.GetFrom(reader);
            Assert.True(reader.IsClosed);
            return dc;
        }

        [Fact]
        public void GetFrom_KeepsRowsAndDBNull_AndRowsReadByNameIgnoringCase_AfterRemotingCopy()
        {
            DataContainer dc = Read(new object[] { 1, "سند", DBNull.Value, 10 }, new object[] { 2, DBNull.Value, DBNull.Value, 20 });
            // The container is serialized and read back before any assertion, so everything below
            // holds for the copy.
            dc = Serializer.DeSeriallize<DataContainer>(Serializer.Serialize(dc));

            Assert.Equal(2, dc.Data.Count);
            Assert.Equal(DBNull.Value, dc.Data[1][1]);
            var rows = dc.AllRows();
            Assert.Equal(2, rows.Count);
            Assert.Equal("سند", rows[0]["name"].Value);
            Assert.Equal(DBNull.Value, rows[1]["Name"].Value);
            Assert.Equal(20, rows[1]["AMOUNT"].Value);
            // A column the row lacks gives null, not an exception.
            Assert.Null(rows[0]["Missing"]);
            // Column names keep their original case even though lookup ignores it.
            Assert.Equal(new[] { "Id", "NAME", "Date", "Amount" }, rows[0].Cols.ConvertAll(c => c.ColName));
            // Right after GetFrom, Current is the first row. A container with no rows gives null
            // from GetCurrent.
            Assert.Equal(1, dc.Current[0]);
            Assert.Equal(1, dc.GetCurrent()["ID"].Value);
            Assert.Null(Read().GetCurrent());
        }

        [Fact]
        public void FillBy_MatchesFieldsIgnoringCase_ConvertsTypes_AndSkipsDBNull()
        {
            var sample = new Sample();
            sample.FillBy(Read(new object[] { 7, "کالا", DBNull.Value, 5 }).AllRows()[0]);

            Assert.Equal(7, sample.Id);
            Assert.Equal("کالا", sample.Name);
            Assert.Equal(5L, sample.Amount);
            // The DBNull Date was skipped, so the field keeps its initial value.
            Assert.Equal(new DateTime(2020, 1, 2), sample.Date);
        }
    }
}
