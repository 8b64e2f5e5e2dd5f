// Stands in for DevExpress DevExpress.XtraLayout.EmptySpaceItem (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraLayout
{
    // Blank space between layout items.
    public class EmptySpaceItem : BaseLayoutItem, ISupportInitialize
    {
        public EmptySpaceItem() { TextVisible = false; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
