/*
 * Windows service that, on start, initializes the database layer and registers a remoting channel.
 * It then publishes SharedObject as a well-known remoting type under the service name and starts
 * Program's hourly restart timer. The activation mode is read from a one-line integer file in the
 * application config folder, which is created or rewritten with the SingleCall default when it is
 * missing or out of range. Logging goes through Program.EventWriter with this instance as the
 * event source, and SharedObject is handed this instance's writer so its errors reach the same
 * log.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.IO;
using System.Runtime.Remoting;
using RATES.DAL.Common;
using TELVEVIO.IO.Helper;
using TELVEVIO.DATA;

namespace RATES_DAL_Machine_Service
{
    public class RATES_DAL_M_Service : ServiceBase
    {
        public static string SVC_NAME
        {
            get
            {
                return "RATES_DAL_M_Service";
            }
        }

        private const string RegisterWellKnownServiceTypeFileName = "DS_ServiceType.ini";

        private const WellKnownObjectMode DEFAULT_WellKnownObjectMode = WellKnownObjectMode.SingleCall;

        private System.ComponentModel.IContainer components;

        public RATES_DAL_M_Service() : this(true)
        {
        }

        /// <summary>
        /// Entries go to the Application event log with SVC_NAME as the source. Passing false skips
        /// the "intializing" entry, which Program.EventWriter relies on when it builds a throwaway
        /// instance just to write one entry.
        /// </summary>
        public RATES_DAL_M_Service(bool WriteIntializing) : base()
        {
            this.InitializeComponent();
            this.EventLog.Log = "Application";

            this.EventLog.Source = SVC_NAME;
            if (WriteIntializing)
            {
                Program.EventWriter(this, " intializing");
            }
        }

        /// <summary>
        /// These wrappers expose the protected OnStart and OnStop so Program can simulate the
        /// service outside the service controller with /START.
        /// </summary>
        internal void callOnStart(string[] args)
        {
            this.OnStart(args);
        }
        internal void callOnStop()
        {
            this.OnStop();
        }

        protected override void OnStart(string[] args)
        {
            string s = "";
            if (args.Length > 0)
            {
                s = string.Format(" Start command is \"{0}\"", args[0]);
            }

            Program.EventWriter(this, " started. " + s);
            // Any failure below is logged as an error, but OnStart still returns normally, so the
            // controller treats the service as started even if registration did not complete.
            try
            {
                Program.EventWriter(this, " DB Initializing...");

                DB.Initialize();

                Program.EventWriter(this, " DB Initialized.");

                if (ChannelData.RegisterChannel(true))
                {
                    Program.EventWriter(this, " channel registerd. ");
                }
                else
                {
                    Program.EventWriter(this, " channel alredy registerd. ");
                }
                WellKnownObjectMode oWellKnownServiceType = DEFAULT_WellKnownObjectMode;

                try
                {
                    string oFile = Application.ApplicationConfigFolder + RegisterWellKnownServiceTypeFileName;

                    if (File.Exists(oFile))
                    {
                        try
                        {
                            // Only the first line is read. An empty file or a non-numeric value
                            // throws, and the inner catch then keeps the default.
                            int intWellKnownServiceType =
                                int.Parse(File.ReadAllLines(oFile)[0].Trim().Replace("\n", "").Replace("\r", "").Replace(Environment.NewLine, ""));

                            // Only 1 (Singleton) and 2 (SingleCall) are valid WellKnownObjectMode
                            // values. Any other number, such as 5, causes the file to be rewritten
                            // with the default 2, and SingleCall is used.
                            if ((intWellKnownServiceType) != 1 && (intWellKnownServiceType != 2))
                            {
                                File.WriteAllText(oFile, ((int)DEFAULT_WellKnownObjectMode).ToString());
                                oWellKnownServiceType = DEFAULT_WellKnownObjectMode;
                            }
                            else
                            {
                                oWellKnownServiceType = (WellKnownObjectMode)intWellKnownServiceType;
                            }
                        }
                        catch (Exception)
                        {
                            oWellKnownServiceType = DEFAULT_WellKnownObjectMode;
                        }
                    }
                    else
                    {
                        File.WriteAllText(oFile, ((int)DEFAULT_WellKnownObjectMode).ToString());
                    }
                }
                catch (Exception)
                {
                    // Errors that reach this catch, such as a failed write of the missing file,
                    // select Singleton rather than the SingleCall default.
                    oWellKnownServiceType = WellKnownObjectMode.Singleton;
                }

                // The log shows "SC2" for SingleCall and "ST1" for any other mode.
                Program.EventWriter(this, " Type is: " +
                                    (oWellKnownServiceType == WellKnownObjectMode.SingleCall ? "SC2" : "ST1"));

                // SharedObject is published at the object URI SVC_NAME on the channel registered
                // above.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(SharedObject), SVC_NAME, oWellKnownServiceType);

                SharedObject.EventWriterMethodCaller = EventWriter;

                // Program keeps one lazily created timer, so every start reuses the same instance.
                Program.RestartTimer().Start();

                Program.EventWriter(this, " started");
            }
            catch (Exception ex)
            {
                Program.EventWriter(this, ex.Message, EventLogEntryType.Error);
            }
        }

        protected override void OnStop()
        {
            Program.EventWriter(this, " stopped");
        }

        public void EventWriter(Exception ex, EventLogEntryType type)
        {
            Program.EventWriter(this, ex.Message + Environment.NewLine + ex.ToString(), type);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// ServiceName is set to the same text as SVC_NAME, which the installer also uses, so the
        /// two must stay in step.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.ServiceName = "RATES_DAL_M_Service";
        }
    }
}
