// RATES.DALFunctions.DALFunctions, the data layer's request codes that the cache sends (not in the tree).
namespace RATES.DALFunctions
{
    /// <summary>
    /// Request codes sent as DALCaller.DoExecute's code; the data server runs any code other than its own
    /// connections' codes on a free connection. 10301 is the code the data layer's other calls send.
    /// </summary>
    public enum DALFunctions : short
    {
        /// <summary>Loading a cached list (CachableList.GetDSData).</summary>
        Misc_Cache_GPD_Load = 10301
    }
}
