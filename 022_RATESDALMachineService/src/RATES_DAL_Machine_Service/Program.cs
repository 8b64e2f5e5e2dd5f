/*
 * Entry point that either runs RATES_DAL_M_Service under the Windows service controller or, with a
 * /START argument, simulates it in-process until a message box is closed. The log helpers write to
 * the Application event log through the running service instance. When no instance exists yet they
 * use a short-lived one, and if logging fails they fall back to an error reporter. The service
 * starts a lazily created hourly timer, and once a tick lands between 02:00 and 03:00 local time
 * it restarts the service through a generated batch file.
 */
using System;
using System.ServiceProcess;
using System.Diagnostics;
using System.IO;
using TELVEVIO.DATA;

namespace RATES_DAL_Machine_Service
{
    internal static class Program
    {
        /// <summary>
        /// Set only on the service-controller path. EventWriter uses it when no instance is passed,
        /// and it stays null during the /START simulation.
        /// </summary>
        internal static RATES_DAL_M_Service svc;

        private static string RestarterFilename = TELVEVIO.IO.Helper.Folders.ApplicationConfigFolder
            + RATES_DAL_M_Service.SVC_NAME + "_RestarterV2.Bat";

        private static System.Timers.Timer _RestartTimer;

        private static void Main(string[] args)
        {
            try
            {
                if (args.Length > 0)
                {
                    RUN(args);
                }
                else
                {
                    // RUN never tests for "/NOSERVICE", so starting with no arguments takes the
                    // service-controller path, as does any argument other than /START.
                    RUN(new string[] { "/NOSERVICE" });
                }
            }
            catch (Exception ex)
            {
                EventWriter(ex);
            }

            try
            {
                System.Windows.Forms.Application.Exit();
            }
            catch (Exception ex)
            {
                EventWriter(ex);
            }
        }

        /// <summary>
        /// On any exception RUN logs it and returns, so a persistent failure ends the process.
        /// </summary>
        private static void RUN(string[] args)
        {
            try
            {
                if (args[0].ToUpper() == "/START")
                {
                    using (RATES_DAL_M_Service oSvc = new RATES_DAL_M_Service())
                    {
                        oSvc.callOnStart(args);
                        System.Windows.Forms.MessageBox.Show(RATES_DAL_M_Service.SVC_NAME + " simulated. Press <OK> to exit.");
                        oSvc.callOnStop();
                    }
                }
                else
                {
                    svc = new RATES_DAL_M_Service();
                    ServiceBase[] ServicesToRun;
                    ServicesToRun = new ServiceBase[] { svc };
                    ServiceBase.Run(ServicesToRun);
                }
            }
            catch (Exception ex)
            {
                EventWriter(ex);
            }
        }

        public static void EventWriter(Exception ex)
        {
            EventWriter(null, ex.Message, EventLogEntryType.Error);
        }

        public static void EventWriter(RATES_DAL_M_Service srv, string data)
        {
            EventWriter(srv, data, EventLogEntryType.Information);
        }

        public static void EventWriter(RATES_DAL_M_Service srve, string data, EventLogEntryType type)
        {
            try
            {
                bool inInit = false;
                if (srve == null)
                {
                    srve = svc;
                }

                if (srve == null)
                {
                    inInit = true;
                    // With no instance available, for example when Main logs a failure before
                    // construction, a temporary instance is built. Passing false keeps its
                    // constructor from writing an "intializing" entry, and the instance is
                    // disposed after the write.
                    srve = new RATES_DAL_M_Service(false);
                }

                srve.EventLog.WriteEntry(data, type);

                if (inInit)
                {
                    srve.Dispose();
                }
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
            }
        }

        internal static System.Timers.Timer RestartTimer()
        {
            if (_RestartTimer == null)
            {
                _RestartTimer = new System.Timers.Timer(1000 * 60 * 60); // Every 1 Hours = 1000 ms * 60 s * 60 m = every 1 Hour
                _RestartTimer.Elapsed += _RestartTimer_Elapsed;
            }
            return _RestartTimer;
        }

        private static void _RestartTimer_Elapsed(
            object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer ticks hourly, so one tick usually falls inside the open 2–3 h window. For
            // example, a service started at 14:30 ticks at 02:30, h = 2.5, and restarts.
            double h = DateTime.Now.TimeOfDay.TotalHours;

            if (h > 2 && h < 3)
            {
                // The timer is stopped first so that no later tick repeats the restart while the
                // batch runs.
                _RestartTimer.Stop();
                ReStartThisService();
            }
        }

        internal static void ReStartThisService()
        {
            // The batch is written only when the file is missing, so an existing file is run as it
            // stands. It stops the service, pings localhost to pause, then starts the service
            // again.
            if (!File.Exists(RestarterFilename))
            {
                File.AppendAllText(RestarterFilename, string.Format(
                      "net stop {0}{1}" + "\r\n" + "ping localhost -n 100 {1} " + "\r\n" + "net start {0}", RATES_DAL_M_Service.SVC_NAME, Environment.NewLine));
            }

            if (File.Exists(RestarterFilename))
            {
                Process.Start(RestarterFilename);
            }
        }
    }
}
