// TORRITRA.BL.Interfaces.STM.IPrintableRow of the TORRITRA.BL.Interfaces library (not in the tree); the request and import/export rows implement it.
namespace TORRITRA.BL.Interfaces.STM
{
    /// <summary>
    /// One row of a printed stock document; the print report binds these fields by name.
    /// </summary>
    public interface IPrintableRow
    {
        int RowNum { get; }
        string AssetCode { get; }
        string AssetCodeName { get; }
        string LocalCode { get; }
        string UnitName { get; }
        double RowQuantity { get; }
        double Price { get; }
        double TotalPrice { get; }
    }
}
