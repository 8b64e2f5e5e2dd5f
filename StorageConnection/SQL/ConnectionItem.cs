// The connection pool of the StorageConnection library (a binary-only DLL): the data server's SQL Server connections.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace StorageConnection.SQL
{
    /// <summary>
    /// One connection of the data server's pool, with the stored procedure command that runs on it. Every connection
    /// is made from the master connection's settings and has a code of its own, below zero so that it never equals a
    /// code that callers send. A request naming such a code runs on that connection; any other code (CodeIsMaster)
    /// takes a free connection. ExecutableObject marks a connection busy while it runs and done after.
    /// </summary>
    public class ConnectionItem
    {
        public enum State { IsFree, Busy_For_GetCashData, Busy_For_DoAction, Committed, Disposed, Otherwise, VeryWeelRun }

        static readonly List<ConnectionItem> items = new List<ConnectionItem>();
        static ConnectionProperties master;
        static short lastCode;

        ConnectionItem(short code, ConnectionProperties cp)
        {
            Code = code;
            Connection = new SqlConnection(cp.GetConnectionString());
            Cmd = Connection.CreateCommand();
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.CommandTimeout = cp.ConnectionTimeoutSec;
        }

        public short Code { get; }
        public SqlConnection Connection { get; }
        public SqlCommand Cmd { get; }
        public State StateOfUse { get; set; }

        bool Busy => StateOfUse == State.Busy_For_GetCashData || StateOfUse == State.Busy_For_DoAction;

        /// <summary>Connections made from now on use these settings; those made before are left to finish and dropped.</summary>
        public static bool CreateMasterConnection(ConnectionProperties cp)
        {
            if (cp == null) return false;
            lock (items)
            {
                items.Clear();
                master = cp;
            }
            return true;
        }

        /// <summary>
        /// A connection that is not busy (a new one when all are), marked busy for the caller; null before
        /// CreateMasterConnection. Connections whose last use failed (Otherwise) are closed and dropped first.
        /// </summary>
        public static ConnectionItem GetAvailableConnection()
        {
            lock (items)
            {
                if (master == null) return null;
                foreach (ConnectionItem failed in items.FindAll(i => i.StateOfUse == State.Otherwise))
                {
                    failed.Connection.Dispose();
                    items.Remove(failed);
                }
                ConnectionItem ci = items.Find(i => !i.Busy);
                if (ci == null)
                {
                    lastCode = (short)(lastCode == short.MinValue ? -1 : lastCode - 1);
                    ci = new ConnectionItem(lastCode, master);
                    items.Add(ci);
                }
                ci.StateOfUse = State.Busy_For_GetCashData;
                return ci;
            }
        }

        /// <summary>The connection with this code, or null.</summary>
        public static ConnectionItem GetCreatedConnectionItem(short code)
        {
            lock (items)
            {
                return items.Find(i => i.Code == code);
            }
        }

        /// <summary>True when no connection has this code, so the request takes any free connection.</summary>
        public static bool CodeIsMaster(short code)
        {
            return GetCreatedConnectionItem(code) == null;
        }
    }
}
