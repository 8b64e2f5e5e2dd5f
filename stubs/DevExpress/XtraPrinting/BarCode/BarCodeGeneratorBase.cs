// Stands in for DevExpress DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting.BarCode
{
    /// <summary>A bar code symbology: turns a text into dark and light modules.</summary>
    public abstract class BarCodeGeneratorBase
    {
        /// <summary>One entry a module (true: dark), quiet zones left out.</summary>
        internal abstract bool[] Encode(string text);

        /// <summary>Appends elements of the given widths, starting dark, alternating dark and light.</summary>
        internal static void AppendWidths(System.Collections.Generic.List<bool> modules, string widths)
        {
            bool dark = true;
            foreach (char c in widths)
            {
                for (int i = 0; i < c - '0'; i++)
                    modules.Add(dark);
                dark = !dark;
            }
        }
    }
}
