// RATES.BL.RPT.CRDT.DBMethodSavePriority (the data code CreditBookCreator sends with its calls), not in the tree.
namespace RATES.BL.RPT.CRDT
{
    /// <summary>
    /// Data codes by priority. The data server has one database and no priorities, so HighPriority1 is the code
    /// the other report calls send (10301).
    /// </summary>
    public enum DBMethodSavePriority : short
    {
        HighPriority1 = 10301
    }
}
