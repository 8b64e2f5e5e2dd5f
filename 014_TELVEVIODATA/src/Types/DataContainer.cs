using System;
using System.Collections.Generic;
using System.Data;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// One result set read from the database, kept as column names and rows of values so it can
    /// cross remoting. Values are kept as the reader gives them, so a database null stays
    /// DBNull.Value.
    /// </summary>
    [Serializable]
    public class DataContainer
    {
        List<string> colNames = new List<string>();
        List<object[]> data = new List<object[]>();

        /// <summary>
        /// Reads every row of the reader's current result set, then closes the reader so the same
        /// command can run again. A procedure that returns no result set gives an empty container.
        /// </summary>
        public static DataContainer GetFrom(IDataReader reader)
        {
            var result = new DataContainer();
            using (reader)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    result.colNames.Add(reader.GetName(i));
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    result.data.Add(values);
                }
            }
            return result;
        }

        /// <summary>
        /// The rows' values in column order.
        /// </summary>
        public List<object[]> Data
        {
            get { return data; }
        }

        /// <summary>
        /// The first row's values, or null when there is no row.
        /// </summary>
        public object[] Current
        {
            get { return data.Count > 0 ? data[0] : null; }
        }

        /// <summary>
        /// The first row (see Current) with its column names, or null when there is no row.
        /// </summary>
        public DataRow GetCurrent()
        {
            object[] current = Current;
            return current == null ? null : new DataRow(colNames, current);
        }

        /// <summary>
        /// A new list with every row, each with its column names.
        /// </summary>
        public List<DataRow> AllRows()
        {
            var rows = new List<DataRow>(data.Count);
            foreach (var values in data)
            {
                rows.Add(new DataRow(colNames, values));
            }
            return rows;
        }

        [Serializable]
        public class DataRow
        {
            List<DataCol> cols = new List<DataCol>();

            internal DataRow(List<string> colNames, IList<object> values)
            {
                for (int i = 0; i < colNames.Count; i++)
                {
                    cols.Add(new DataCol(colNames[i], values[i]));
                }
            }

            /// <summary>
            /// A row made of the given names and values, paired by position.
            /// </summary>
            public static DataRow GetFreeDataRow(List<string> colNames, List<object> values)
            {
                return new DataRow(colNames, values);
            }

            /// <summary>
            /// The columns in result set order.
            /// </summary>
            public List<DataCol> Cols
            {
                get { return cols; }
            }

            /// <summary>
            /// The first column with this name, ignoring case; null when the row has none.
            /// </summary>
            public DataCol this[string colName]
            {
                get { return cols.Find(c => string.Equals(c.ColName, colName, StringComparison.OrdinalIgnoreCase)); }
            }

            /// <summary>
            /// The column at this position in result set order.
            /// </summary>
            public DataCol this[int index]
            {
                get { return cols[index]; }
            }
        }

        [Serializable]
        public class DataCol
        {
            internal DataCol(string colName, object value)
            {
                ColName = colName;
                Value = value;
            }

            public string ColName { get; private set; }

            public object Value { get; private set; }
        }
    }
}
