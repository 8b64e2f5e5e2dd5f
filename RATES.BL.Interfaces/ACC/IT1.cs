// RATES.BL.Interfaces.ACC.IT1 of the RATES.BL.Interfaces library (not in the tree); RATES.BL.Acc.T1 implements it.
using TELVEVIO.DATA.Interfaces;

namespace RATES.BL.Interfaces.ACC
{
    /// <summary>
    /// A detail account (T1): callers use its id, code and name.
    /// </summary>
    public interface IT1 : IBaseNameCode
    {
    }
}
