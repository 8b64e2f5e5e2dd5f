// The data layer's connection codes that 029 names (RATES.DAL.Common.Enums.ConnectionType), not in the tree.
namespace RATES.DAL.Common.Enums
{
    /// <summary>
    /// Codes that callers send with a request (DALCaller.DoExecute's code, a short, so these are constants, not an
    /// enum). The data server runs every code on its one database.
    /// </summary>
    public static class ConnectionType
    {
        /// <summary>The data acquisition tables (cheques of 029): the code of the other data calls.</summary>
        public const short DATAACQ = 10301;
    }
}
