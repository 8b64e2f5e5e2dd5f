// RATES.BL.Interfaces.CRDT.IT2Base of the RATES.BL.Interfaces library (not in the tree); RATES.BL.CRDT.T2Base implements it.
namespace RATES.BL.Interfaces.CRDT
{
    /// <summary>
    /// One level of a credit code (program, row, ...): callers compare its id.
    /// </summary>
    public interface IT2Base
    {
        int Id { get; }
    }
}
