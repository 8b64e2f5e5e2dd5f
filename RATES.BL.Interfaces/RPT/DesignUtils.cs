// RATES.BL.Interfaces.RPT.DesignUtils of the RATES.BL.Interfaces library (not in the tree); the accounting document reports implement it.
namespace RATES.BL.Interfaces.RPT
{
    /// <summary>
    /// A report that may set its own page orientation and fit to one page wide before and after printing; the
    /// print handlers (045 PrintAccDocs) turn it off after the first print.
    /// </summary>
    public interface DesignUtils
    {
        bool DU_UseDesignUtils { get; set; }
        bool DU_LandScape { get; }
        bool DU_FitTo1PageWith { get; }
    }
}
