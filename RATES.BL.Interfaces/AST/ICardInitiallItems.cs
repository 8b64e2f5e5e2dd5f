// RATES.BL.Interfaces.AST.ICardInitiallItems of the RATES.BL.Interfaces library (not in the tree); RATES.BL.AST.CardInitiallItems implements it.
namespace RATES.BL.Interfaces.AST
{
    /// <summary>
    /// Marks the asset cards of the initial items; the reports name it only as their binding type.
    /// </summary>
    public interface ICardInitiallItems
    {
    }
}
