// TORRITRA.BL.Interfaces.STM.IAssetCode of the TORRITRA.BL.Interfaces library (not in the tree); TORRITRA.BL.STM.AssetCode implements it.
namespace TORRITRA.BL.Interfaces.STM
{
    /// <summary>
    /// An article seen as an asset code.
    /// </summary>
    public interface IAssetCode
    {
        int CompareTo(IAssetCode other);
    }
}
