// Stands in for SQL Server: a plain stand-in for running the project's code (a TDS server on loopback, tables in memory).
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RATES.Tests")]   // tests host the stand-in in-process

namespace SqlServerStandIn
{
    /// <summary>
    /// Reads App.config (Port, DataFile), loads the starting rows and serves each connection on its own thread
    /// until the process is stopped.
    /// </summary>
    static class Program
    {
        static int Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            int port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "1433");
            string dataFile = Path.Combine(dir, ConfigurationManager.AppSettings["DataFile"] ?? "Data.json");

            var db = new Database();
            if (File.Exists(dataFile))
            {
                db.LoadFile(dataFile);
            }
            else
            {
                Console.Error.WriteLine("No data file " + dataFile + ": starting with no tables.");
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + " (data: " + dataFile + ")");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new TdsSession(client, db);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
