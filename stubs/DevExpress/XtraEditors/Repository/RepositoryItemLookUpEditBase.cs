// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of a lookup: the rows of DataSource, the member that gives a row's value (ValueMember, else the row
    // itself) and the member shown for it (DisplayMember, else the row's text).
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public bool ShowHeader { get; set; } = true;

        // The rows of the data source (a list, a DataTable or DataSet's first table, any IListSource).
        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            return ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        internal static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property != null ? property.GetValue(row) : null;
        }

        internal object GetRowValue(object row) { return GetMember(row, valueMember); }

        internal string GetRowText(object row) { return DisplayFormat.Format(GetMember(row, displayMember)); }

        // The row whose value equals value, or null.
        internal object FindRow(object value)
        {
            if (IsNull(value)) return null;
            foreach (object row in GetRows())
                if (Equals(GetRowValue(row), value)) return row;
            return null;
        }

        internal override string GetDisplayText(object value)
        {
            if (IsNull(value)) return NullText;
            object row = FindRow(value);
            return row != null ? GetRowText(row) : Convert.ToString(value);
        }

        // Typed text picks the row shown with that text.
        internal override object ParseEditText(string text)
        {
            foreach (object row in GetRows())
                if (GetRowText(row) == text) return GetRowValue(row);
            return null;
        }
    }
}
