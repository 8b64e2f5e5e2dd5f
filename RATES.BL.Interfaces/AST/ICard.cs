// RATES.BL.Interfaces.AST.ICard of the RATES.BL.Interfaces library (not in the tree); RATES.BL.AST.Card implements it.
using TELVEVIO.DATA.Types;

namespace RATES.BL.Interfaces.AST
{
    /// <summary>
    /// An asset card: the date of its last document.
    /// </summary>
    public interface ICard
    {
        HSDate LstDocDate { get; }
    }
}
