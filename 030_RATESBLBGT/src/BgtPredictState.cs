// RATES.BL.BGT.BgtPredictState, the stored state of a forecast row (not in the tree); BgtPredict maps PredictState onto it.
namespace RATES.BL.BGT
{
    /// <summary>
    /// The number kept in a forecast's State (@state). The numbers follow PredictState, so 1 is the lock
    /// set by headquarters that the forecast screens test for.
    /// </summary>
    public enum BgtPredictState
    {
        unlocked = 0,
        locked = 1,
        confirmed = 2,
        rejected = 3,
        ToBeSent = 4,
        ToBeConfirmed = 5,
        Confirmed = 6
    }
}
