// RATES.BL.Interfaces.ACC.IAccCode of the RATES.BL.Interfaces library (not in the tree); RATES.BL.Acc.AccCode implements it.
namespace RATES.BL.Interfaces.ACC
{
    /// <summary>
    /// An account code: callers store its id and its parent's id.
    /// </summary>
    public interface IAccCode
    {
        int Id { get; }
        int ParentId { get; }
    }
}
