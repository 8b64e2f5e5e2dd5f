/*
 * Sets up database access. It loads SQL connection properties from a config file and, when the
 * file is absent or yields nothing, creates defaults for "dbRATES" and saves them. Initialize
 * passes these properties to ConnectionItem to create the master connection, then checks that the
 * setup works by opening and closing one available connection. Failures are logged through
 * ErrorReporter and reported as false. OpenCon and CloseCon change a command's connection state
 * and report whether they did, so a caller can close only a connection it opened itself.
 */
using System;
using StorageConnection.SQL;
using System.Data.Common;
using System.Data;
using System.Diagnostics;
using TELVEVIO.IO.Helper;
using TELVEVIO.DATA.Utils;
using System.IO;
using StorageConnection;

namespace RATES.DAL.Common
{
    [DebuggerNonUserCode]
    public class DB
    {
        // **********************************************************
        #region Configurao da Conexo
        public const string CPFileName = "ST_SQL_Connection.cfg";

        public static string GetFileNameAndPath()
        {
            return Folders.ApplicationConfigFolder + CPFileName;
        }

        /// <summary>
        /// Returns null only when an exception occurs before defaults are assigned. If saving the
        /// defaults throws, the error is logged and the unsaved defaults are still returned.
        /// </summary>
        private static ConnectionProperties LoadConnectionProperties()
        {
            ConnectionProperties cn = null;
            try
            {

                if (File.Exists(GetFileNameAndPath()))
                    cn = ConnectionProperties.Load(GetFileNameAndPath());
                if (cn == null)
                {
                    cn = Connection.DefaultConnectionData("dbRATES");
                    cn.SaveData(GetFileNameAndPath());
                }

            }
            catch (Exception e)
            {
                ErrorReporter.SaveError(e);
            }
            return cn;
        }

        #endregion
        // ***********************************************************

        /// <summary>
        /// Faz a deteccao de problemas na ligacao a base de dados
        /// </summary>
        /// <returns>true sse conseguir obter o acesso a uma ligacao</returns>
        public static bool Initialize()
        {
            // The open test runs only if creating the master connection succeeded; a failure in
            // the test turns the result false.
            bool res = ConnectionItem.CreateMasterConnection(LoadConnectionProperties());
            if (res)
            {
                try
                {//Verify if is possible to open connection
                    ConnectionItem ci = ConnectionItem.GetAvailableConnection();
                    ci.Connection.Open();
                    ci.Connection.Close();
                    // Set only after the open and close both succeed.
                    ci.StateOfUse = ConnectionItem.State.VeryWeelRun;
                }
                catch (Exception e)
                {
                    ErrorReporter.SaveError(e);
                    res = false;
                }
            }
            return res;
        }
        
        /// <summary>
        /// Returns true only when it actually changed the state. It returns false when the
        /// connection is already Open (for opening) or already Closed (for closing). Any other
        /// state, such as Broken, leads to an Open or Close call, and exceptions propagate.
        /// </summary>
        private static bool ChangeConnectionStatus(DbCommand cmd, bool open)
        {
            try
            {
                if (open)
                {
                    if (cmd.Connection.State == ConnectionState.Open) return false;
                    cmd.Connection.Open();return true;
                }
                else
                {
                    if (cmd.Connection.State == ConnectionState.Closed) return false;
                    cmd.Connection.Close();return true;
                }
            }
            catch
            {
                throw;
            }
        }

        internal static bool OpenCon(DbCommand cmd) { return ChangeConnectionStatus(cmd, true); }
        internal static bool CloseCon(DbCommand cmd) { return ChangeConnectionStatus(cmd, false); }
    }
}
