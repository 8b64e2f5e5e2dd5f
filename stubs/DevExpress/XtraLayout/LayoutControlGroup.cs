// Stands in for DevExpress DevExpress.XtraLayout.LayoutControlGroup (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraLayout
{
    // A layout group of a LayoutControl (its Root, or a group inside it).
    public class LayoutControlGroup : LayoutGroup, ISupportInitialize
    {
        public LayoutControlGroup() { }

        // The LayoutControl this group is the Root of, if any.
        internal LayoutControl RootOf { get; set; }

        public override LayoutControl Owner { get { return RootOf ?? base.Owner; } }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
