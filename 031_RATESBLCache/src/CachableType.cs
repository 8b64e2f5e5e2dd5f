// RATES.BL.Cache.CachableType (not in the tree): type ids of cached lists, for clearing them by id.
namespace RATES.BL.Cache
{
    /// <summary>The ids that TypeIdCollection gives the cached types.</summary>
    public enum CachableType : short
    {
        /// <summary>"AccDoc".</summary>
        AccDoc = 3,
        /// <summary>"DocListItem": the vouchers of an organisation in one state (level) and year (etc).</summary>
        AccDocList = 5
    }
}
