using RATES.BL.Interfaces.CRDT;

namespace RATES.BL.CRDT.Helper
{
    /// <summary>
    /// Helper class for easy access to T2Base
    /// </summary>
    public abstract class T2BaseHelper
    {
        /// <summary>
        /// Get T2 Entry by Id
        /// </summary>
        /// <param name="id">Id of the t2</param>
        /// <param name="level">Hierarchy level that it belongs</param>
        /// <param name="t3Id">Id of the parent t3</param>

        public static IT2Base GetById(int id, byte level, int t3Id)
        {
            // All three values are passed unchanged to T2Base.GetById; the id is looked up
            // together with its hierarchy level and parent t3 id.
            return T2Base.GetById(id, level, t3Id);
        }
    }
}
