// Stands in for DevExpress DevExpress.XtraGrid.StyleFormatCondition (no registry serves DevExpress): written from the project's callers.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    // Paints a column's cells (or whole rows, with ApplyToRow) with Appearance where the condition holds:
    // the cell value Equal to / Less than Value1, or the criteria Expression true for the row.
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }

        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object value1)
        {
            Condition = condition;
            Column = column;
            Value1 = value1;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public string Expression { get; set; }
    }
}
