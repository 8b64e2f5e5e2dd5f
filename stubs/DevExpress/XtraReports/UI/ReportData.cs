// Stands in for DevExpress's report data access (internal helper of the XtraReports stand-in): rows of a data source, field values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportData
    {
        /// <summary>The rows of a report data source; null when there is no data source.</summary>
        internal static IList GetRows(object dataSource)
        {
            if (dataSource == null)
                return null;
            var dataSet = dataSource as DataSet;
            if (dataSet != null)
                return dataSet.Tables.Count > 0 ? dataSet.Tables[0].DefaultView : new ArrayList();
            var listSource = dataSource as IListSource;
            if (listSource != null)
                return listSource.GetList();
            var list = dataSource as IList;
            if (list != null)
                return list;
            var items = dataSource as IEnumerable;
            if (items != null && !(dataSource is string))
                return new ArrayList(new List<object>(Cast(items)).ToArray());
            return new ArrayList { dataSource };
        }

        /// <summary>
        /// The rows of a data source's member: a DataSet's table of that name, or, for a list, the lists the member
        /// names in each of its rows one after another (every row's children, not only the first row's).
        /// </summary>
        internal static IList GetRows(object dataSource, string dataMember)
        {
            if (string.IsNullOrEmpty(dataMember))
                return GetRows(dataSource);
            var dataSet = dataSource as DataSet;
            if (dataSet != null)
                return dataSet.Tables.Contains(dataMember) ? dataSet.Tables[dataMember].DefaultView : (IList)new ArrayList();
            IList parents = GetRows(dataSource);
            if (parents == null)
                return null;
            var rows = new ArrayList();
            foreach (object parent in parents)
            {
                IList children = GetRows(GetValue(parent, dataMember));
                if (children != null)
                    rows.AddRange(children);
            }
            return rows;
        }

        /// <summary>The value of a field ("Name" or "Table.Name") of a row object, DataRowView or DataRow.</summary>
        internal static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return null;
            string[] parts = member.Split('.');
            object current = row;
            for (int i = 0; i < parts.Length; i++)
            {
                bool last = i == parts.Length - 1;
                object next;
                if (TryGetField(current, parts[i], out next))
                    current = next;
                else if (last)
                    return null;
                if (current == null)
                    return null;
            }
            return current;
        }

        private static bool TryGetField(object item, string name, out object value)
        {
            value = null;
            var dataRow = item as DataRow;
            if (dataRow != null)
            {
                if (!dataRow.Table.Columns.Contains(name))
                    return false;
                value = dataRow[name];
                return true;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(name, true);
            if (property == null)
                return false;
            value = property.GetValue(item);
            return true;
        }

        private static IEnumerable<object> Cast(IEnumerable items)
        {
            foreach (object item in items)
                yield return item;
        }
    }
}
