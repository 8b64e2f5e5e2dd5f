// Stands in for DevExpress DevExpress.XtraBars.PopupMenu (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class PopupMenu : PopupMenuBase, ISupportInitialize
    {
        public PopupMenu() { }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
