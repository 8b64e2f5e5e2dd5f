// Stands in for DevExpress DevExpress.Utils.BaseToolTipItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    // One line of a SuperToolTip.
    public abstract class BaseToolTipItem
    {
        internal abstract string GetText();
    }
}
