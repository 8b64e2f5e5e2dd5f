// RATES.BL.Interfaces.ORG.IT3 of the RATES.BL.Interfaces library (not in the tree); RATES.BL.ORG.T3 implements it.
using TELVEVIO.DATA.Interfaces;

namespace RATES.BL.Interfaces.ORG
{
    /// <summary>
    /// An organisation unit (T3) as the other modules see it: id, code and name come from IBaseNameCode.
    /// </summary>
    public interface IT3 : IBaseNameCode
    {
        bool ISSetad { get; }
        int SetadId { get; }
        bool Independent { get; }
        int IndependentId { get; }
        string NationalId { get; }
        string PostalCode { get; }
        string GetT3Title();
        IT3 GetSetad();
    }
}
