// RATES.BL.Helper.BLCodeHelper (not in the tree): the request codes of the business modules.
namespace RATES.BL.Helper
{
    public static class BLCodeHelper
    {
        /// <summary>
        /// Request codes of the modules, sent as DALCaller.DoExecute's code; the data server runs any code other than
        /// its own connections' codes on a free connection. 10301 is the code the data layer's other calls send.
        /// </summary>
        public enum BLEnum : short
        {
            ACC = 10301
        }
    }
}
