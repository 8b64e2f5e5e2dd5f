// RATES.BL.Interfaces.RPT.DesignUtils of the RATES.BL.Interfaces library (not in the tree); the accounting document reports implement it.
namespace RATES.BL.Interfaces.RPT
{
    /// <summary>
    /// A report that may set its own page orientation before and after printing.
    /// </summary>
    public interface DesignUtils
    {
        bool DU_UseDesignUtils { get; }
        bool DU_LandScape { get; }
    }
}
