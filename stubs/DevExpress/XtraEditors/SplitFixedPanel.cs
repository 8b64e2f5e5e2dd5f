// Stands in for DevExpress DevExpress.XtraEditors.SplitFixedPanel (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors
{
    // Which panel of a SplitContainerControl keeps its size (SplitterPosition) when the container is resized.
    public enum SplitFixedPanel
    {
        None, Panel1, Panel2
    }
}
