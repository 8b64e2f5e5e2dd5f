/*
 * Gives a static lookup of a measure by short id, delegated to Measure.FindById.
 */
using RATES.BL.STK;
using RATES.BL.Interfaces.STK;

namespace RATES.BL.STK.Helper
{
    public abstract class MeasureHelper
    {
        public static IMeasure FindById(short id)
        {
            return Measure.FindById(id);
        }
    }
}
