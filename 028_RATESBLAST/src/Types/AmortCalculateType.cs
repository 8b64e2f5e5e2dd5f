// RATES.BL.Types.AmortCalculateType, what an asset card's amortization detail shows (written from its callers).
namespace RATES.BL.Types
{
    /// <summary>
    /// The detail the depreciation report opens for a card (frm_AST_CardsAmorDetails' type): the amortization by year,
    /// that of the revaluation surplus, that after the revaluation, the purchase value, and the card's goods codes.
    /// </summary>
    public enum AmortCalculateType : byte
    {
        New = 1,
        OldT2 = 2,
        OldRakaba = 3,
        OldBar = 4,
        OldRtc = 8
    }
}
