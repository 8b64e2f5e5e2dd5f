// DALHash, the stock module's request code to the data layer, which no part of the tree declares
// (the stock files also write it as RA.SAS.Module.STK, DataAccess.ActionTypes.Load, CALLERS.RTLGSTK, BLModuleInfo.STK,
// SBSystemCodes.stm and StartUp.AppSn).
namespace RATES.BL.STK
{
    /// <summary>
    /// The code the stock classes send as DALCaller.DoExecute's code; the data server runs any code other than
    /// its own connections' codes on a free connection, and 10301 is the code the data layer's other calls send.
    /// </summary>
    public static class DALHash
    {
        public const short STK = 10301;
    }
}
