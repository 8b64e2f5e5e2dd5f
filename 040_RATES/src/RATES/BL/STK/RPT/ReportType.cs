/*
 * Byte-backed choice between Imports (0) and Exports (1) report kinds.
 */
namespace RATES.BL.STK.RPT
{
    public enum ReportType : byte
    {
        Imports = 0,
        Exports = 1
    }
}
