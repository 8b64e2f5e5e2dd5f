/*
 * Hosts the remoting server as a Windows service. On start it marks this process as the server and
 * clears old cache files. It then registers a remoting channel and publishes AP_SharedObject at
 * the URI "RATES_APS_Service", in a mode read from an ini file. Next it checks the DS version
 * through DALCaller and logs an error entry when that version is too old or can't be read. Finally
 * it starts Program's hourly update and restart timers, a 30-second one-shot first update check,
 * and a one-minute one-shot sweep of stale work folders on a background thread. Stopping only
 * logs; the shutdown work runs in Program.RUN.
 */
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.APS.Service.Properties;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.Windows.Forms;



namespace RATES_AP_Server_Service
{
    public class RATES_APS_Service : ServiceBase
    {
        /// <summary>
        /// This name is used by the installer, the /STOP lookup and the restart script names; the
        /// same text is set as ServiceName and used as the remoting URI.
        /// </summary>
        public static string SVC_NAME = "RATES_APS_Service";
        /// <summary>
        /// This file sits in ApplicationConfigFolder; its first line holds the WellKnownObjectMode
        /// number, 1 for Singleton or 2 for SingleCall.
        /// </summary>
        const string RegisterWellKnownServiceTypeFileName = "APS_ServiceType.ini";

        System.Timers.Timer deleteFolderTimer;
        bool deleteFoldersThreadStarted = false;

        /// <summary>
        /// Runs the /START simulation, which blocks on its message box until OK is pressed.
        /// </summary>
        public static void RunFromEx()
        {
            Program.RUN(new string[] { "/START" });
        }

        public RATES_APS_Service()
        {
            InitializeComponent();
            // Every Program.EventWriter call writes through this EventLog, so entries land in the
            // Application log under this source.
            EventLog.Log = "Application";
            EventLog.Source = "RATES_APS_Service";
        }
        /// <summary>
        /// These wrappers expose the protected OnStart and OnStop to Program for the /START
        /// simulation.
        /// </summary>
        internal void callOnStart(string[] args)
        {
            this.OnStart(args);
        }
        internal void callOnStop()
        {
            this.OnStop();
        }
        /// <summary>
        /// Deletes direct subfolders of AppRunPath whose name, once the AppRunPath text is removed,
        /// starts with one of the three prefixes and whose last write is more than 10 days old. If
        /// a recursive delete fails, deleteFolder is tried instead; any other error ends the sweep
        /// silently.
        /// </summary>
        private void deleteFolders()
        {
            try
            {

                List<string> foldersToClear = new List<string>();
                foldersToClear.Add("Update Files");
                foldersToClear.Add("Downloaded");
                foldersToClear.Add("BKAPS");

                string[] apsDateFolders = Directory.GetDirectories(TELVEVIO.IO.Helper.Application.AppRunPath);
                foreach (string item in apsDateFolders)
                {
                    string itemRelative = item.Replace(TELVEVIO.IO.Helper.Application.AppRunPath, "");
                    foreach (string clearItem in foldersToClear)
                    {
                        if (itemRelative.StartsWith(clearItem))
                        {
                            DirectoryInfo di = new DirectoryInfo(item);
                            // For example, "BKAPS2" last written 12 days ago is removed, while one
                            // written 3 days ago is kept.
                            if (di.LastWriteTime < DateTime.Now.AddDays(-10))
                            {
                                try
                                {
                                    Directory.Delete(item, true);
                                }
                                catch
                                {
                                    this.deleteFolder(item);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// This fallback works depth-first: it resets each file's attributes to Normal so
        /// File.Delete can remove read-only files, then removes the emptied folder. Errors are
        /// swallowed, so a folder may be left partly deleted.
        /// </summary>
        private void deleteFolder(string folder)
        {
            try
            {
                string[] apsDateFolders = Directory.GetDirectories(folder);
                foreach (string item in apsDateFolders) { this.deleteFolder(item); }
                string[] apsFiles = Directory.GetFiles(folder);
                foreach (string item in apsFiles)
                {
                    File.SetAttributes(item, FileAttributes.Normal);
                    File.Delete(item);
                }
                Directory.Delete(folder, true);
            }
            catch { }
        }
        private void deleteFolderTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping the timer first makes this a single run one minute after start; the sweep
            // runs on its own thread so the timer callback returns at once.
            deleteFolderTimer.Stop();
            Thread tr = new Thread(this.deleteFolders);
            tr.Start();
        }

        protected override void OnStart(string[] args)
        {
            DateTime dt = DateTime.Now;
            string startCcommand = "";
            if (args.Length > 0) { startCcommand = " Start command is \"" + args[0] + "\""; }
            string productVer = "";
            // This stays 0 when the assembly description isn't a number from 0 to 255, because
            // TryParse sets its out value to 0 on failure.
            byte surroverType = 0;
            try
            {
                productVer = System.Windows.Forms.Application.ProductVersion;
                byte.TryParse(((AssemblyDescriptionAttribute)(Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute)))).Description, out surroverType);
            }
            catch
            {
                // A missing description attribute throws above, and this also blanks the version
                // already read, so SetThisIsServer gets an empty string.
                productVer = "";
            }

            BELDEVAN.SetThisIsServer(productVer, surroverType);
            CacheControl.CleareAllOldAPSCacheFiles();

            Program.EventWriter(this, " started. " + startCcommand);
            try
            {
                // The result only changes the log text; startup continues whether the channel was
                // newly registered or not.
                if (AP_ChannelData.RegisterChannel(true))
                { Program.EventWriter(this, " channel registerd. "); }
                else
                {
                    Program.EventWriter(this, " channel alredy registerd. ");
                }
                // After the channel: a proxy made while no channel is registered makes Mono register its default
                // client channel "tcp", and the APS's own channel of that name would then be left out.
                DALCaller.ResetConnection(true);
                ActivatedServiceTypeEntry astHolder = new ActivatedServiceTypeEntry(typeof(AP_SharedObject));

                WellKnownObjectMode wkMode = WellKnownObjectMode.Singleton;
                try
                {
                    // A missing file is created holding Singleton's value, and content that can't
                    // be read or parsed falls back to Singleton.
                    string fileName = TELVEVIO.IO.Helper.Application.ApplicationConfigFolder + RegisterWellKnownServiceTypeFileName;
                    if (File.Exists(fileName))
                    {
                        try
                        {
                            int mod = int.Parse(File.ReadAllLines(fileName)[0].Trim().Replace("\n", "").Replace("\r", "").Replace(Environment.NewLine, ""));
                            if (mod != 1 && mod != 2) { File.WriteAllText(fileName, ((int)WellKnownObjectMode.Singleton).ToString()); wkMode = WellKnownObjectMode.Singleton; }
                            wkMode = (WellKnownObjectMode)mod;
                        }
                        catch { wkMode = WellKnownObjectMode.Singleton; }
                    }
                    else File.WriteAllText(fileName, ((int)WellKnownObjectMode.Singleton).ToString());
                }
                catch { wkMode = WellKnownObjectMode.Singleton; }

                Program.EventWriter(this, " Type is: " + (wkMode == WellKnownObjectMode.SingleCall ? "SC2" : "ST1"));
                // With custom errors Off, remote clients receive full exception details instead of
                // a generic error.
                RemotingConfiguration.CustomErrorsMode = CustomErrorsModes.Off;
                RemotingConfiguration.RegisterWellKnownServiceType(
                    typeof(AP_SharedObject)
                    , "RATES_APS_Service"
                    , wkMode);
                // This lets AP_SharedObject write to the event log through this instance's
                // EventWriter(Exception, EventLogEntryType).
                AP_SharedObject.EventWriterMethodCaller = new EventWriterMethod(EventWriter);
                string startTime = TELVEVIO.DATA.Types.HSDate.Now.ToString(" DS Checker Started: YYYY/MM/DD HH:mm:ss.ffff");
                Program.EventWriter(this, startTime);
                try
                {
                    Thread.Sleep(1000);
                    int dsVer = 0;
                    string dsVerStr = "";
                    try { dsVerStr = DALCaller.GetDsVersion(); if (dsVerStr.Contains(".")) { dsVerStr = dsVerStr.Replace(".", ""); } dsVer = int.Parse(dsVerStr); }
                    catch { dsVer = 0; dsVerStr = ""; }
                    try
                    {
                        DALCaller.GetDsPatchVersion();
                    }
                    catch { }
                    Program.EventWriter(this, TELVEVIO.DATA.Types.HSDate.Now.ToString(" DS Ver: " + dsVerStr + " YYYY/MM/DD HH:mm:ss.ffff"));
                    if (dsVer < 2060)
                    {
                        Program.EventWriter(this, " DS VER ERROR:" + TELVEVIO.DATA.Types.HSDate.Now.ToString(" YYYY/MM/DD HH:mm:ss") + Environment.NewLine +
                        "ارتباط با سرور برقرار نشد يا نسخه\u200Fي آن صحيح نيست. لطفا نسخه\u200Fي صحيح سرويس" + Environment.NewLine +
                        " DS " + Environment.NewLine + "را نصب کنيد.", EventLogEntryType.Error);
                    }
                }
                catch (Exception ex1_2)
                {
                    Program.EventWriter(this, " DS Updater ERROR_02: " + TELVEVIO.DATA.Types.HSDate.Now.ToString(" YYYY/MM/DD HH:mm:ss.ffff") + Environment.NewLine + ex1_2.Message + Environment.NewLine + ex1_2.ToString(), EventLogEntryType.Error);
                }

                // Timers
                Program.UpdateChecker().Start();
                Program.RestartTimer().Start();

                // After 30 seconds, FirstTimeAfterLoadCheker runs the update check once. Since
                // FirstCallForUpdateChecker is still true, the cache is serialized at once
                // whatever the hour.
                TimerForOneTick.StartOneTickTimer(30000, FirstTimeAfterLoadCheker, false);
                deleteFolderTimer = new System.Timers.Timer();
                deleteFolderTimer.Elapsed += deleteFolderTimer_Elapsed;
                deleteFolderTimer.Interval = 60 * 1000;
                deleteFolderTimer.Start();

                Program.EventWriter(this, " started");
            }
            catch (Exception ex)
            {
                // A failure at any step from channel registration onward skips the rest, so the
                // timers may never start even though OnStart returns normally.
                Program.EventWriter(this, ex.Message, EventLogEntryType.Error);
            }

        }
        /// <summary>
        /// Stopping only logs; the update timer is stopped and the cache serialized in Program.RUN
        /// once ServiceBase.Run returns.
        /// </summary>
        protected override void OnStop()
        {
            Program.EventWriter(this, " stopped");
        }


        /// <summary>
        /// Synchronized on a static method locks on the RATES_APS_Service type, which is a
        /// different lock from the Program-type lock UpdateChecker_Elapsed takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal static void FirstTimeAfterLoadCheker()
        {

            Program.UpdateChecker_Elapsed(null, null);
        }
        public void EventWriter(Exception ex, EventLogEntryType type)
        {
            // A null exception writes an entry that holds only the service name prefix.
            Program.EventWriter(this, ex == null ? "" : ex.Message + Environment.NewLine + ex.ToString(), type);
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; base.Dispose runs in
            // every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ' Windows Form Designer generated code 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the same name as SVC_NAME, which the installer registers and /STOP looks up.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "RATES_APS_Service";
        }
        #endregion
    }
}
