/*
 * Contract for objects that expose a read-only integer level identifier.
 */
namespace RATES.BL.Helper.Interfaces
{
    public interface ILevellyObject
    {        
        int LevelId { get; }
    }
}
