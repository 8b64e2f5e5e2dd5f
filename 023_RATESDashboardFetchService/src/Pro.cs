/*
 * Entry point that runs either as a Windows service, a one-shot service stopper or a simulator
 * dialog, chosen by the first command-line argument. Before any mode runs, RUN writes a default
 * configuration of channel entries if no config file exists at ConfigData's path. In service mode
 * it builds the service object, stores it in the static svc field and hands control to
 * ServiceBase.Run. The EventWriter overloads give every path one way to reach the Windows event
 * log, creating a temporary service instance when none is supplied. Errors escaping RUN are logged
 * through that same route rather than ending the process with an unhandled exception.
 */
using System;
using System.IO;
using System.ServiceProcess;
using RATES_Dashboard_Fetch_Service.Properties;
using RATES.DAL.Common;
using static RATES_Dashboard_Fetch_Service.RATES_Dashboard_Fetch_Service;

namespace RATES_Dashboard_Fetch_Service
{
    static class Program
    {
        /// <summary>
        /// Compared case-insensitively with installed service names when handling /STOP.
        /// </summary>
        internal static readonly string FS_SVC_NAME = "RATES_Dashboard_Fetch_Service";
        /// <summary>
        /// Assigned only on the service path just before ServiceBase.Run, so it stays null under
        /// /STOP and /SIMULATE.
        /// </summary>
        internal static RATES_Dashboard_Fetch_Service svc;

        /// <summary>
        /// The simulator path shows a Windows Forms dialog, which needs a single-threaded apartment
        /// thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {           
            try
            {                
                // RUN always reads args[0], so a run with no arguments gets a one-element array
                // holding an empty string; that matches neither switch and falls through to
                // service mode.
                if (args.Length > 0)
                    RUN(args);
                else
                    RUN(new string[] { "" });
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, as an Error entry with no service instance
                // supplied.
                EventWriter(ex);
            }
        }

        private static void RUN(string[] args)
        {
            // Defaults are built only when no file exists at the configured path, so an existing
            // file is never overwritten; this runs before the switch check, so /STOP and /SIMULATE
            // can create it too.
            if (!File.Exists(ConfigData.GetCfgFilePath()))
            {
                ConfigData cfg = new ConfigData();
                cfg.LocalCnData = new ChannelDataV2(11387, "10.0.1.15");

                cfg.ChannelData.Add(new CData(11111, "203.0.113.1", 111, "Site 111"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.2", 121, "Site 121"));
                cfg.ChannelData.Add(new CData(11387, "10.130.250.202", 131, "Site 131"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.3", 151, "Site 151"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.4", 163, "Site 163"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.5", 164, "Site 164"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.6", 171, "Site 171"));
                cfg.ChannelData.Add(new CData(1387, "203.0.113.7", 181, "Site 181"));
                cfg.ChannelData.Add(new CData(11280, "203.0.113.8", 191, "Site 191"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.9", 192, "Site 192"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.10", 193, "Site 193"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.11", 194, "Site 194"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.12", 195, "Site 195"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.13", 201, "Site 201"));
                cfg.ChannelData.Add(new CData(11387, "host211.example", 211, "Site 211"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.14", 212, "Site 212"));
                cfg.ChannelData.Add(new CData(1414, "203.0.113.15", 221, "Site 221"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.16", 231, "Site 231"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.17", 232, "Site 232"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.18", 241, "Site 241"));
                cfg.ChannelData.Add(new CData(11370, "203.0.113.19", 242, "Site 242"));
                cfg.ChannelData.Add(new CData(11389, "203.0.113.20", 251, "Site 251"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.21", 252, "Site 252"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.22", 253, "Site 253"));
                cfg.ChannelData.Add(new CData(11000, "203.0.113.23", 271, "Site 271"));
                cfg.ChannelData.Add(new CData(11542, "203.0.113.24", 281, "Site 281"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.25", 291, "Site 291"));
                cfg.ChannelData.Add(new CData(1387, "203.0.113.26", 301, "Site 301"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.27", 302, "Site 302"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.28", 303, "Site 303"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.29", 304, "Site 304"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.30", 311, "Site 311"));
                cfg.ChannelData.Add(new CData(11988, "203.0.113.31", 321, "Site 321"));
                cfg.ChannelData.Add(new CData(11390, "203.0.113.32", 331, "Site 331"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.33", 341, "Site 341"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.34", 351, "Site 351"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.35", 362, "Site 362"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.36", 371, "Site 371"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.37", 381, "Site 381"));
                cfg.ChannelData.Add(new CData(1451, "203.0.113.38", 401, "Site 401"));
                cfg.ChannelData.Add(new CData(11387, "203.0.113.39", 411, "Site 411"));

                cfg.Serialize();
            }

            // Upper-casing makes the switches case-insensitive, so "/stop" and "/Stop" both match.
            string arg = args[0].ToUpper();

            if (arg == "/STOP")
            {
                try
                {
                    // The first installed service whose name matches ignoring case is asked to
                    // stop, then the loop ends; any exception from enumerating or stopping is
                    // swallowed and the process simply returns.
                    foreach (ServiceController sc in ServiceController.GetServices())
                        if (sc.ServiceName.ToUpper() == Program.FS_SVC_NAME.ToUpper())
                        {
                            sc.Stop();
                            break;
                        }
                }
                catch { }
                return;
            }

            if (arg == "/SIMULATE")
            {
                frmSimulator frm = new frmSimulator();
                frm.ShowDialog();
                return;
            }

            // ServiceBase.Run blocks until the service stops, so nothing after it runs while the
            // service is active.
            svc = new RATES_Dashboard_Fetch_Service();
            ServiceBase[] ServicesToRun = new ServiceBase[] { svc };
            ServiceBase.Run(ServicesToRun);
        }

        public static void EventWriter(Exception ex)
        {
            // Wraps the message as an Error entry; passing null makes the three-argument overload
            // create its own service instance.
            EventWriter(null, ex.Message, System.Diagnostics.EventLogEntryType.Error);
        }

        public static void EventWriter(RATES_Dashboard_Fetch_Service srv, string data)
        {
            // Same as the three-argument form, but always logs at Information level.
            EventWriter(srv, data, System.Diagnostics.EventLogEntryType.Information);
        }

        public static void EventWriter(RATES_Dashboard_Fetch_Service srv, string data, System.Diagnostics.EventLogEntryType type)
        {
            try
            {
                // Tracks whether the service instance was created here, so only that temporary
                // instance is disposed and a caller's instance is left alive.
                bool IsNew = false;
                if (srv == null)
                {
                    IsNew = true;
                    srv = new RATES_Dashboard_Fetch_Service();
                }
                // The text is appended directly to the fixed prefix with no separator; any failure
                // while writing is caught and discarded, so logging never throws to the caller.
                srv.EventLog.WriteEntry("RATES_APS_Service" + data, type);
                if (IsNew)
                    srv.Dispose();
            }
            catch { }
        }
    }

    public delegate void LogWriter(string msg);
    /// <summary>
    /// A starter receives the command-line arguments plus a LogWriter callback for its messages.
    /// </summary>
    public delegate void ServiceStarter(string[] args, LogWriter met);
    public delegate void ServiceStoper();    
}
