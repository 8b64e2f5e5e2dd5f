/*
 * Holds the helper's version as a compile-time constant string.
 */
namespace RATES.BL.Helper
{
    public static class VersionControl
    {
        public const string Version = "4.0.3.8";

    }
}
