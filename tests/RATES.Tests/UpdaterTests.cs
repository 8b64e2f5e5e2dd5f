using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rates.UpdaterCore;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The updater core's step runner (TO4038) against the stand-in, through the data server as the core reaches it: it
    /// reads the version row, sends each later step's SQL as text (which the stand-in answers empty) and records the versions.
    /// </summary>
    [Collection("Data server")]
    public class UpdaterTests
    {
        [DllImport("libX11")]
        static extern IntPtr XSetErrorHandler(IntPtr handler);

        [DllImport("libc")]
        static extern IntPtr dlsym(IntPtr handle, string name);

        static DataContainer.DataRow VersionRow() =>
            DALCaller.DoExecute(10301, "USP_PUB_LOAD_GETPUBSPECV2", new SP_Parameter("@EXName", ParamType.VarChar, "")).AllRows()[0];

        static void SetVersion(string version) =>
            DALCaller.DoExecute(10301, "usp_PUB_Save_GETPUBSPECV2", new SP_Parameter("@Id", ParamType.Int, 1),
                new SP_Parameter("@DVersion", ParamType.VarChar, version), new SP_Parameter("@VERPATCH", ParamType.TinyInt, (byte)0));

        /// <summary>The steps the log names, in the order it names them.</summary>
        static string[] StepsRun(List<string> log) =>
            log.Where(l => l.Contains(">>> SQLTO")).Select(l => l.Substring(l.IndexOf("SQLTO") + 5)).ToArray();

        [Fact]
        public void FromTheInstallsVersion_EveryStepRunsInOrder_AndTheVersionRowEndsAt4038()
        {
            Assert.Equal("1.0.0.0", VersionRow()["DVersion"].Value);
            var log = new List<string>();
            try
            {
                Assert.Equal(4038, TO4038.RunSteps(log.Add));

                Assert.Equal(new[] { "2052", "2055", "2057", "2060", "2062", "4000", "4003", "4004", "4006", "4007", "4008",
                    "4009", "4010", "4016", "4018", "4019", "4020", "4025", "4026", "4029", "4031", "4037" }, StepsRun(log));
                // each step logs its own codes after its line (4010 from RATES.UpdaterCore.Data01, 2063's patch inside 2062)
                Assert.Contains(log.SkipWhile(l => !l.EndsWith("SQLTO4010")), l => l.Contains("4010P00:Code 001"));
                Assert.Contains(log.SkipWhile(l => !l.EndsWith("SQLTO2062")), l => l.Contains("2.0.6.3 P01:Code 001"));
                var row = VersionRow();
                Assert.Equal("4.0.3.8", row["DVersion"].Value);
                Assert.Equal((byte)0, row["VERPATCH"].Value);
            }
            finally
            {
                SetVersion("1.0.0.0");
            }
        }

        [Theory]
        [InlineData("4.0.3.8", new string[0])]
        [InlineData("4.0.2.9", new[] { "4031", "4037" })]
        public void ADatabaseAtOrPastAStep_RunsOnlyTheLaterSteps(string version, string[] expected)
        {
            SetVersion(version);
            var log = new List<string>();
            try
            {
                Assert.Equal(4038, TO4038.RunSteps(log.Add));

                Assert.Equal(expected, StepsRun(log));
                Assert.Equal("4.0.3.8", VersionRow()["DVersion"].Value);
            }
            finally
            {
                SetVersion("1.0.0.0");
            }
        }

        /// <summary>
        /// The client updater (013) run as its program starts, in an AppDomain of its own as in its own process, with no
        /// registry value for the APS: it shows the registry's error, the folder dialog (cancelled), the refusal and its
        /// error 900, then ends by itself.
        /// </summary>
        [Fact]
        public void ClientUpdater_WithoutTheRegistryValue_EndsByItselfOnceTheFolderDialogIsCancelled()
        {
            // Mono's X11 driver in the updater's domain sets the process's X error handler, which would point at freed code
            // once the domain is unloaded: the test host's handler (ServerFixture) is put back.
            IntPtr handler = XSetErrorHandler(dlsym(IntPtr.Zero, "sched_yield"));
            XSetErrorHandler(handler);
            AppDomain domain = AppDomain.CreateDomain("RATES.Updater", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            var user = (UpdaterUser)domain.CreateInstanceAndUnwrap(typeof(UpdaterUser).Assembly.FullName, typeof(UpdaterUser).FullName);
            try
            {
                user.Start();
                domain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RATES.Updater.exe"));

                Assert.False(user.Stopped, "the updater was still running 10 s after its form closed");
                string[] seen = user.Seen();
                Assert.Equal(4, seen.Length);
                Assert.StartsWith("box: Object reference not set", seen[0]);     // the registry has no key of the service
                Assert.Equal(new[] { "FolderBrowserDialog", "box: مسير سرويس برنامه‌ها معتبر نيست" }, seen.Skip(1).Take(2));
                Assert.StartsWith("box: System.Exception: امكان اجراي نرم‌افزار به روز رسان وجود ندارد", seen[3]);   // error 900
            }
            finally
            {
                XSetErrorHandler(handler);
                AppDomain.Unload(domain);
            }
        }
    }

    /// <summary>
    /// The user of the client updater, in the AppDomain it runs in: Mono's registry there is an empty folder of its own; a
    /// timer reads and closes each message box, cancels the folder dialog, and stops the program (ExitThread) if it is
    /// still running 10 s after its form closed.
    /// </summary>
    public class UpdaterUser : MarshalByRefObject
    {
        readonly List<string> seen = new List<string>();
        readonly Timer timer = new Timer { Interval = 100 };

        public bool Stopped { get; private set; }

        public string[] Seen() => seen.ToArray();

        public void Start()
        {
            string registry = Path.Combine(Path.GetTempPath(), "rates-updater-registry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(registry);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            DateTime? closed = null;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    object dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                    seen.Add(dialog != null ? dialog.GetType().Name : "box: " + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form));
                    form.Close();
                }
                if (Application.OpenForms.Count == 0 && closed == null)
                    closed = DateTime.Now;
                if (closed != null && DateTime.Now > closed.Value.AddSeconds(10) && !Stopped)
                {
                    Stopped = true;
                    // Mono posts the quit to the run's main form, which is gone: the run is given none first.
                    object thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic).GetProperty("Current").GetValue(null);
                    ((ApplicationContext)thread.GetType().GetProperty("Context").GetValue(thread)).MainForm = null;
                    Application.ExitThread();
                }
            };
            timer.Start();
        }
    }
}
