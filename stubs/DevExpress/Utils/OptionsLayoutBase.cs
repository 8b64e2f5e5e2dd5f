// Stands in for DevExpress DevExpress.Utils.OptionsLayoutBase (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    // Which parts of a layout are saved and restored; FullLayout means all of them.
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}
