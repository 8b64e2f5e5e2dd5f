// RATES.BL.Interfaces.STK.IMeasure of the RATES.BL.Interfaces library (not in the tree); RATES.BL.STK.Measure implements it.
namespace RATES.BL.Interfaces.STK
{
    /// <summary>
    /// A measure unit: callers compare its id.
    /// </summary>
    public interface IMeasure
    {
        short Id { get; }
    }
}
