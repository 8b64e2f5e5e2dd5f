/*
 * Contract for objects that expose a read-only integer parent identifier.
 */
namespace RATES.BL.Helper.Interfaces
{
    public interface IParentyObject
    {
        int ParentId { get; }
    }
}
