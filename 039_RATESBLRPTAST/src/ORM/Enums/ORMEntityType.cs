// ORM.Enums.ORMEntityType (the data code the room lists of 039 send with their calls), not in the tree.
namespace ORM.Enums
{
    /// <summary>
    /// Data codes by entity; the data server runs a code that is not one of its connections' codes on a free
    /// connection, so AST_GoodsListInRoom is the code the other calls of the asset parts send (10301).
    /// </summary>
    public enum ORMEntityType : short
    {
        AST_GoodsListInRoom = 10301
    }
}
