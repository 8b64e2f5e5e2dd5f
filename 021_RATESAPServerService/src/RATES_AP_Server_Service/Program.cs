/*
 * The entry point picks a run mode from its first argument: stop the installed service, clear
 * cached data, simulate the service in-process behind a message box, or run it under the service
 * control manager for any other argument. When the simulate or service mode returns, or when /STOP
 * finds no matching service, the hourly update timer is stopped and the cache is serialized. Main
 * then disposes the CacheControl and DALMachineData timers. Two lazily created hourly timers work
 * with the service. One serializes the cache at first load and then during the 3–4 o'clock hour.
 * The other writes and launches batch scripts that restart this service and the DS service during
 * the 1–2 o'clock hour.
 */
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.BL.Cache;
using RATES.BL.Helper;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Threading;
using System.Timers;



namespace RATES_AP_Server_Service
{
    static class Program
    {

        private static void Main(string[] args)
        {
            try
            {
                // With no arguments, "/NOSERVICE" is passed, which matches none of RUN's switches
                // and so reaches the service branch.
                if (args.Length > 0) { Program.RUN(args); }
                else { Program.RUN(new string[] { "/NOSERVICE" }); }
            }
            catch (Exception ex) { Program.EventWriter(ex); }
            // This runs even when RUN threw, so the timers are released before exit; each cleanup
            // step has its own catch so one failure doesn't skip the next.
            try { CacheControl.DisposeTimers(); DALMachineData.DisposeTimer(); }
            catch (Exception ex) { Program.EventWriter(ex); }
            try { System.Windows.Forms.Application.Exit(); }
            catch (Exception ex) { Program.EventWriter(ex); }
        }


        internal static void RUN(string[] args)
        {
            // Switches are compared case-insensitively after ToUpper.
            string firstArg = args[0].ToUpper();
            if (firstArg == "/STOP")
            {
                try
                {
                    // Returning right after Stop skips the shutdown steps below, which the
                    // service's own process performs when its ServiceBase.Run returns; if no
                    // service matches, control falls through to them.
                    foreach (ServiceController ctrlr in ServiceController.GetServices())
                    {
                        if (ctrlr.ServiceName.ToUpper() == RATES_APS_Service.SVC_NAME.ToUpper())
                        {
                            ctrlr.Stop();
                            return;
                        }
                    }
                }
                catch { return; }
            }
            else if (firstArg == "/CLEAR")
            {
                try { CacheControl.ClearAllCachedData(); }
                catch { }
                // This returns without stopping timers or serializing the cache.
                return;
            }
            else if (firstArg == "/START")
            {
                // Simulation mode runs OnStart on this thread and sends CacheControl errors to
                // message boxes instead of the event log. The modal box keeps the process alive
                // until OK is pressed, and OnStop runs after that.
                svc = new RATES_APS_Service();
                CacheControl.CacheControlError += new CacheControl.CacheControlErrorEventHandler(CacheControl_CacheControlErrorForm);
                svc.callOnStart(args);
                System.Windows.Forms.MessageBox.Show("RATES_APS_Service simulated. Press <OK> to exit.");
                svc.callOnStop();
            }
            else
            {
                Thread.Sleep(500);
                svc = new RATES_APS_Service();
                ServiceBase[] ServicesToRun = new ServiceBase[] { svc };
                CacheControl.CacheControlError += new CacheControl.CacheControlErrorEventHandler(CacheControl_CacheControlError);
                // This call blocks until the service is stopped; only then do the shutdown steps
                // below run.
                ServiceBase.Run(ServicesToRun);
            }
            // The hourly update timer is stopped before the final cache serialization.
            try { Program.UpdateChecker().Stop(); }
            catch (Exception ex1)
            {
                EventWriter(svc, " Stop Live Update Err: " + ex1.ToString());
            }
            SerializeDate();
        }
        /// <summary>
        /// This flag makes the first UpdateChecker_Elapsed call serialize regardless of the hour;
        /// that first call clears it.
        /// </summary>
        private static bool FirstCallForUpdateChecker = true;

        /// <summary>
        /// Serializes the cache through CacheControl.SerializeList, with start and finish
        /// time-of-day entries in the event log around it; errors are logged instead of thrown.
        /// </summary>
        private static void SerializeDate()
        {
            EventWriter(svc, " CacheControl.SerializeList Started: " + DateTime.Now.TimeOfDay.ToString());

            try
            {
                CacheControl.SerializeList();
                EventWriter(svc, " CacheControl.SerializeList Finished: " + DateTime.Now.TimeOfDay.ToString());
            }
            catch (Exception ex)
            {
                EventWriter(svc, " CacheControl.SerializeList Err: " + ex.ToString());
            }
        }
        static System.Timers.Timer _UpdateChecker;
        /// <summary>
        /// Creates one hourly timer (1000*60*60 ms) on first use and returns that same instance
        /// afterwards, so Start in OnStart and Stop in RUN act on the same timer.
        /// </summary>
        internal static System.Timers.Timer UpdateChecker()
        {
            if (_UpdateChecker == null) { _UpdateChecker = new System.Timers.Timer(1000 * 60 * 60); _UpdateChecker.Elapsed += new ElapsedEventHandler(UpdateChecker_Elapsed); }
            return _UpdateChecker;
        }

        private static RATES_APS_Service svc;

        private static System.Timers.Timer _RestartTimer;
        /// <summary>
        /// This hourly restart timer is created on first use in the same way as UpdateChecker.
        /// </summary>
        internal static System.Timers.Timer RestartTimer()
        {
            if (_RestartTimer == null) { _RestartTimer = new System.Timers.Timer(1000 * 60 * 60); _RestartTimer.Elapsed += new ElapsedEventHandler(_RestartTimer_Elapsed); }
            return _RestartTimer;
        }

        private static void _RestartTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // With hourly ticks, at most one tick falls in the 1–2 o'clock window. For example,
            // 01:20 gives 1.33 and triggers a restart, while exactly 01:00 gives 1.0 and does not.
            // The timer is stopped first so it doesn't fire again while the restart scripts run.
            double time = DateTime.Now.TimeOfDay.TotalHours;
            if (time > 1 && time < 2)
            {
                _RestartTimer.Stop();
                ReStartThisService();

            }
            else { return; }
        }

        internal static void ReStartThisService()
        {
            try
            {
                // Each script waits by pinging localhost N times, stops its service, waits again
                // and then starts it. Running them as separate processes lets the APS script carry
                // on after this service's own process is stopped.
                string apsScript = string.Format("ping localhost -n 20 {0}\r\nnet stop {1}{0}\r\nping localhost -n 300 {0}\r\nnet start {1} {0}", Environment.NewLine, RATES_APS_Service.SVC_NAME);
                File.WriteAllText(APSRestarterFilename, apsScript);
                string dsScript = string.Format("ping localhost -n 50 {0}\r\nnet stop {1}{0}\r\nping localhost -n 100 {0}\r\nnet start {1} {0}", Environment.NewLine, RATES_DS_Service_SVC_NAME);
                File.WriteAllText(DSRestarterFilename, dsScript);
            }
            catch { }
            // The DS script is launched before the APS one, each in its own try. Because of
            // File.Exists, a script left by an earlier run is still launched if this run's write
            // failed.
            try
            {
                if (File.Exists(DSRestarterFilename)) { Process.Start(DSRestarterFilename); }
            }
            catch { }
            try
            {
                if (File.Exists(APSRestarterFilename)) { Process.Start(APSRestarterFilename); }
            }
            catch { }
        }

        private static void CacheControl_CacheControlError(object sender, Exception ex)
        {
            Program.EventWriter(ex);
        }
        /// <summary>
        /// Used only in /START mode; the box shows the sender, the message and the full exception
        /// text.
        /// </summary>
        private static void CacheControl_CacheControlErrorForm(object sender, Exception ex)
        {
            System.Windows.Forms.MessageBox.Show((sender == null ? " " : sender.ToString()) + Environment.NewLine + ex.Message + Environment.NewLine + ex.ToString());
        }
        /// <summary>
        /// Synchronized on a static method locks on the Program type, so an hourly tick and the
        /// one-shot first-load call never run this body at the same time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal static void UpdateChecker_Elapsed(object sender, ElapsedEventArgs e)
        {
            double time = DateTime.Now.TimeOfDay.TotalHours;
            // This runs on the first call, then only on ticks between 3 and 4 o'clock. For
            // example, 03:45 gives 3.75 and runs, while 04:00 gives 4.0 and doesn't.
            if (FirstCallForUpdateChecker || (time >= 3 && time < 4))
            {
                FirstCallForUpdateChecker = false;
                SerializeDate();
                string msg = " Live Update Time: " + new TELVEVIO.DATA.Types.HSDate(DateTime.Now).ToString("YYYY/MM/DD HH:mm:ss.ffff");
                // Reading BELDEVAN.DSRealDate has its own try, so a failure there is added to the
                // message instead of losing the whole entry.
                try { msg = msg + Environment.NewLine + " Data Storage Server Last Checked DateTime Is: " + new TELVEVIO.DATA.Types.HSDate(BELDEVAN.DSRealDate).ToString("YYYY/MM/DD HH:mm:ss.ffff"); }
                catch (Exception ex2) { msg = msg + Environment.NewLine + " Live Update Err_2: " + ex2.ToString(); }
                EventWriter(svc, msg);
            }
        }



        /// <summary>
        /// Only the exception message is logged, as an Error, without the stack trace.
        /// </summary>
        public static void EventWriter(System.Exception ex)
        {
            EventWriter(null, ex.Message, EventLogEntryType.Error);
        }
        public static void EventWriter(RATES_APS_Service srv, string data)
        {
            EventWriter(srv, data, EventLogEntryType.Information);
        }
        /// <summary>
        /// Every entry is prefixed with "RATES_APS_Service", which is why callers start their data
        /// with a space. With no service passed, a temporary instance is built just for its
        /// EventLog and disposed afterwards. Any failure is swallowed, so logging never throws.
        /// </summary>
        public static void EventWriter(RATES_APS_Service srve, string data, EventLogEntryType type)
        {
            try
            {
                bool createdHere = false;
                if (srve == null)
                {
                    createdHere = true;
                    srve = new RATES_APS_Service();
                }
                srve.EventLog.WriteEntry("RATES_APS_Service" + data, type);
                if (createdHere) { srve.Dispose(); }
            }
            catch { }
        }

        /// <summary>
        /// The restart scripts are .Bat files in the application config folder, named after each
        /// service.
        /// </summary>
        private static string APSRestarterFilename = string.Format("{0}{1}_Restarter.Bat", Folders.ApplicationConfigFolder, RATES_APS_Service.SVC_NAME);
        private static string DSRestarterFilename = string.Format("{0}{1}_Restarter.Bat", Folders.ApplicationConfigFolder, RATES_DS_Service_SVC_NAME);
        private static readonly string RATES_DS_Service_SVC_NAME = "RATES_DAL_M_Service";

    }
}
