// Stands in for DevExpress DevExpress.XtraBars.BarOptions (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool AllowDelete { get; set; }
    }
}
