// RATES.BL.Interfaces.CRDT.ICreditSource of the RATES.BL.Interfaces library (not in the tree); RATES.BL.CRDT.CreditSource implements it.
namespace RATES.BL.Interfaces.CRDT
{
    /// <summary>
    /// A credit source: callers read its code.
    /// </summary>
    public interface ICreditSource
    {
        string Code { get; }
    }
}
