// RATES.BL.CRDT.ENUMTableType (the data code T2 sends with its calls), not in the tree.
namespace RATES.BL.CRDT
{
    /// <summary>Data codes by table group; CRDT is the code the other calls of this part send (10301).</summary>
    public enum ENUMTableType : short
    {
        CRDT = 10301
    }
}
