// The defaults of the StorageConnection library (a binary-only DLL): the settings a new data server starts with.
using StorageConnection.SQL;

namespace StorageConnection
{
    public static class Connection
    {
        /// <summary>
        /// Settings for the database dbName on the SQL Server stand-in of this machine (127.0.0.1, port 1433, no
        /// encryption), with SQL sign-in and the settings dialog's default account, 100 s per command.
        /// </summary>
        public static ConnectionProperties DefaultConnectionData(string dbName)
        {
            return new ConnectionProperties(true, "127.0.0.1", dbName, "Sa", "123456", false, "", 100);
        }
    }
}
