// Stands in for DevExpress DevExpress.LookAndFeel.ISupportLookAndFeel (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.LookAndFeel
{
    // A control with a look and feel.
    public interface ISupportLookAndFeel
    {
        // Whether child controls keep their own look and feel.
        bool IgnoreChildren { get; }
        UserLookAndFeel LookAndFeel { get; }
    }
}
