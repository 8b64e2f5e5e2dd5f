// Stands in for DevExpress DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
    }
}
