// Stands in for DevExpress DevExpress.XtraPrinting.PrintHelper (no registry serves DevExpress): written from the project's callers.
using DevExpress.LookAndFeel;

namespace DevExpress.XtraPrinting
{
    /// <summary>Shows a printable control (a grid) in a print preview through a printing system of its own.</summary>
    public static class PrintHelper
    {
        private static PrintingSystem current;

        /// <summary>The printing system the next <see cref="ShowPreview(IPrintable)"/> uses; handlers may be
        /// attached to it first.</summary>
        public static PrintingSystemBase GetCurrentPS()
        {
            if (current == null)
                current = new PrintingSystem();
            return current;
        }

        public static void ShowPreview(IPrintable printable)
        {
            ShowPreview(printable, null, false);
        }

        public static void ShowPreview(IPrintable printable, UserLookAndFeel lookAndFeel)
        {
            ShowPreview(printable, lookAndFeel, false);
        }

        /// <summary>Opens the preview; <paramref name="dialog"/> true waits until it is closed.</summary>
        public static void ShowPreview(IPrintable printable, UserLookAndFeel lookAndFeel, bool dialog)
        {
            var link = new PrintableComponentLink { Component = printable, PrintingSystem = GetCurrentPS() };
            current = null;
            if (dialog)
                link.ShowPreviewDialog();
            else
                link.ShowPreview();
        }
    }
}
