// Stands in for DevExpress DevExpress.Utils.ToolTipItemCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    // The items of a SuperToolTip, in order.
    public class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
        public new int Add(BaseToolTipItem item)
        {
            base.Add(item);
            return Count - 1;
        }
    }
}
