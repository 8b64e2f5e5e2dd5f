// Stands in for DevExpress DevExpress.XtraReports.UI.XRBarCode (no registry serves DevExpress): written from the project's callers.
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Prints its text as a bar code of the chosen symbology, the text under the bars.</summary>
    public class XRBarCode : XRControl
    {
        public XRBarCode()
        {
            Symbology = new Code128Generator();
            Module = 2f;
        }

        /// <summary>True: the bars are stretched over the control's width; false: each module is <see cref="Module"/> wide.</summary>
        public bool AutoModule { get; set; }

        /// <summary>Width of one module, in the control's units.</summary>
        public float Module { get; set; }

        public BarCodeGeneratorBase Symbology { get; set; }
    }
}
