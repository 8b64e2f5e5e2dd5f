/*
 * Holds a query whose single row gives the server name, the current date, and DVersion or '0'.
 */
using RATES.DAL.Common;

namespace RATES.DAL.Helper
{
    public static class StaticMembers
    {
        #region Public Constants

        public const string ServerDataString =
        "SELECT @@ServerName as [name],GetDate() as [date],ISNULL((Select DVersion From [dbo].[UV_PUB_DSPEC]),'0') as [version]";

        #endregion
    }
}
