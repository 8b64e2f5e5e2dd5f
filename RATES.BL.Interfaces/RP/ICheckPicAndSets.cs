// RATES.BL.Interfaces.RP.ICheckPicAndSets of the RATES.BL.Interfaces library (not in the tree); RATES.BL.RP.CheckPicAndSets implements it.
namespace RATES.BL.Interfaces.RP
{
    /// <summary>
    /// Marks a cheque's picture and print settings.
    /// </summary>
    public interface ICheckPicAndSets
    {
    }
}
