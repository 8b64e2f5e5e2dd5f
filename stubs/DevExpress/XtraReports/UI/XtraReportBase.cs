// Stands in for DevExpress DevExpress.XtraReports.UI.XtraReportBase (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: its bands and the data source whose rows it prints.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase()
        {
            Bands = new BandCollection(this);
            CurrentRowIndex = -1;
        }

        /// <summary>A list of objects, a DataTable/DataView, a BindingSource...; null: the detail prints once.</summary>
        public object DataSource { get; set; }
        /// <summary>The list of the data source the detail prints: a DataSet's table, or a list property of its rows.</summary>
        public string DataMember { get; set; }
        public BandCollection Bands { get; }

        /// <summary>The index in the data source of the row being printed (-1: none).</summary>
        public int CurrentRowIndex { get; internal set; }

        /// <summary>The rows being printed (null while no document is built or without a data source).</summary>
        internal IList Rows { get; set; }

        public object GetCurrentRow()
        {
            IList rows = Rows;
            return rows != null && CurrentRowIndex >= 0 && CurrentRowIndex < rows.Count ? rows[CurrentRowIndex] : null;
        }
    }
}
