// The connection settings of the StorageConnection library (a binary-only DLL): how the data server reaches SQL Server.
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;

namespace StorageConnection.SQL
{
    /// <summary>
    /// How the data server reaches SQL Server, kept in Config\ST_SQL_Connection.cfg as XML (readable and editable by
    /// hand). ServerName is a SqlClient data source: "host", "host,port" or "host\instance".
    /// </summary>
    public class ConnectionProperties
    {
        /// <summary>For the XML reader.</summary>
        public ConnectionProperties()
        {
        }

        public ConnectionProperties(bool sqlMode, string serverName, string dbName, string dbUserName, string dbPass,
            bool expressMode, string dbFilePath, int connectionTimeoutSec)
        {
            SqlMode = sqlMode;
            ServerName = serverName;
            DBName = dbName;
            DBUserName = dbUserName;
            DBPass = dbPass;
            ExpressMode = expressMode;
            DBFilePath = dbFilePath;
            ConnectionTimeoutSec = connectionTimeoutSec;
        }

        /// <summary>SQL sign-in with DBUserName and DBPass when true, Windows sign-in when false.</summary>
        public bool SqlMode { get; set; }
        public string ServerName { get; set; }
        public string DBName { get; set; }
        public string DBUserName { get; set; }
        public string DBPass { get; set; }
        /// <summary>SQL Server Express: the database file DBFilePath, when given, is attached.</summary>
        public bool ExpressMode { get; set; }
        public string DBFilePath { get; set; }
        /// <summary>The longest a command may run, in seconds (0: no limit).</summary>
        public int ConnectionTimeoutSec { get; set; }

        public string GetConnectionString()
        {
            var b = new SqlConnectionStringBuilder { DataSource = ServerName ?? "", InitialCatalog = DBName ?? "", Encrypt = false };
            if (SqlMode)
            {
                b.UserID = DBUserName ?? "";
                b.Password = DBPass ?? "";
            }
            else
            {
                b.IntegratedSecurity = true;
            }
            if (ExpressMode && !string.IsNullOrEmpty(DBFilePath))
            {
                b.AttachDBFilename = DBFilePath;
            }
            return b.ConnectionString;
        }

        /// <summary>The settings saved in the file, or null when it is missing or cannot be read.</summary>
        public static ConnectionProperties Load(string path)
        {
            try
            {
                using (var s = File.OpenRead(path))
                {
                    return (ConnectionProperties)new XmlSerializer(typeof(ConnectionProperties)).Deserialize(s);
                }
            }
            catch
            {
                return null;
            }
        }

        public void SaveData(string path)
        {
            using (var s = File.Create(path))
            {
                new XmlSerializer(typeof(ConnectionProperties)).Serialize(s, this);
            }
        }
    }
}
