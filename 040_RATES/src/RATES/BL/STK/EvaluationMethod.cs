// RATES.BL.STK.EvaluationMethod, a stock's valuation method, which no part of the tree declares.
namespace RATES.BL.STK
{
    /// <summary>
    /// How a stock values what it issues (Stock.EvaluationMethod); new stocks take Fifo.
    /// </summary>
    public enum EvaluationMethod : byte
    {
        Fifo = 0
    }
}
