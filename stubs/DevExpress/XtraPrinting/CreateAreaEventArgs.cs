// Stands in for DevExpress DevExpress.XtraPrinting.CreateAreaEventArgs (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>Passed to a link's area events; what is drawn into <see cref="Graph"/> goes into that area.</summary>
    public class CreateAreaEventArgs : System.EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; }
    }
}
