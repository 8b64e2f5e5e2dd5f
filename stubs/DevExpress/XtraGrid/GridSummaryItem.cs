// Stands in for DevExpress DevExpress.XtraGrid.GridSummaryItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Globalization;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    // A summary (Sum, Count, Average or Custom) over a field of the rows; the view computes SummaryValue.
    public class GridSummaryItem
    {
        SummaryItemType summaryType;

        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        // SummaryItemType has no "None": an item is in force once its type has been set.
        internal bool IsActive { get; private set; }

        public SummaryItemType SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; IsActive = true; }
        }

        public string DisplayFormat { get; set; }
        public virtual string FieldName { get; set; }
        public object SummaryValue { get; internal set; }

        public void SetSummary(SummaryItemType summaryType, string displayFormat)
        {
            SummaryType = summaryType;
            DisplayFormat = displayFormat;
        }

        // DisplayFormat filled with the value ("{0:n0}" gives "1,234"); a format without a placeholder is shown as it is.
        internal string GetDisplayText() { return FormatValue(SummaryValue); }

        internal string FormatValue(object value)
        {
            string format = DisplayFormat;
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, format, value); }
            catch (FormatException) { return format; }
        }
    }
}
