// Stands in for DevExpress DevExpress.XtraGrid.FormatConditionEnum (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum
    {
        None, Equal, Less, Expression
    }
}
