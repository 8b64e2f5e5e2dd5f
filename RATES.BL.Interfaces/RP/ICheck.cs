// RATES.BL.Interfaces.RP.ICheck of the RATES.BL.Interfaces library (not in the tree); RATES.BL.RP.Check implements it.
namespace RATES.BL.Interfaces.RP
{
    /// <summary>
    /// A cheque: gives its picture and print settings.
    /// </summary>
    public interface ICheck
    {
        ICheckPicAndSets GetCheckPicAndSets();
    }
}
