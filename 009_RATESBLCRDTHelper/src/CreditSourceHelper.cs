namespace RATES.BL.CRDT.Helper
{
    /// <summary>
    /// Helper class for easy access to CreditSource
    /// </summary>
    public abstract class CreditSourceHelper
    {
        /// <summary>
        /// Passes the code straight to CreditSource.T2MIsDoulati, so any null or unknown code is
        /// handled there, not here.
        /// </summary>
        public static bool T2MIsDoulati(string T2MCode)
        {
            return RATES.BL.CRDT.CreditSource.T2MIsDoulati(T2MCode);
        }
    }
}
