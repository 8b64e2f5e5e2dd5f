using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RATES.DAL.Common;
using RATES.UI.Configs.DS;
using SqlServerStandIn;
using StorageConnection.SQL;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The service updaters' resources (012, 065) and the DS's settings program Configs_DS (006). Configs_DS runs in an
    /// AppDomain of its own, as in its own process: its settings folder is static and its port test registers a
    /// remoting channel.
    /// </summary>
    public class ServiceUpdaterTests
    {
        [Fact]
        public void ConfigsDS_ShowsTheDSSettings_AndSavesAChangedDatabaseName_AfterTheLiveTest()
        {
            WithConfigsDS(true, host =>
            {
                Assert.Equal(new[] { host.SqlServerName, "dbRATES", "sa", "123456", "30", "11387" }, host.Show());
                int port = host.FreePort();

                host.Save("dbRATES_2", port, "1");

                Assert.Equal("dbRATES_2|" + host.SqlServerName + "|sa|123456|" + port + "|1", host.SavedSettings());
                Assert.Contains("ذخيره گرديد", host.Dialogs());
                Assert.True(host.Accepted());
            });
        }

        [Fact]
        public void ConfigsDS_RefusesToSave_WhenTheDatabaseDoesNotAnswer()
        {
            WithConfigsDS(false, host =>
            {
                host.Show();

                host.Save("dbRATES_2", host.FreePort(), "1");

                Assert.Equal("dbRATES|" + host.SqlServerName + "|sa|123456|11387|", host.SavedSettings());
                // The connection test's error (SqlClient's, after its 15 s connect timeout), and no "saved" message.
                Assert.Contains("Snix_Connect", host.Dialogs());
                Assert.DoesNotContain("ذخيره گرديد", host.Dialogs());
                Assert.False(host.Accepted());
            });
        }

        /// <summary>012 carries RATES.Library.dll for each library it writes (one library holds their code here); 065 carries
        /// the DS's libraries, its program and Configs_DS, and writes each under its build name.</summary>
        [Fact]
        public void EachEmbeddedResource_HoldsTheBuildOutputItNames()
        {
            const string lib = "RATES.Library.dll";
            var embedded = new Dictionary<string, string>
            {
                { "RATES.APSUpdater:RA_DATA", lib }, { "RATES.APSUpdater:RA_IO_Helper", lib },
                { "RATES.APSUpdater:RATES_BL_Helper", lib }, { "RATES.APSUpdater:RATES_BL_Interfaces", lib },
                { "RATES.Updates.DSResource:Configs_DS", "Configs_DS.exe" }, { "RATES.Updates.DSResource:RA_DATA", lib },
                { "RATES.Updates.DSResource:RA_IO_Helper", lib }, { "RATES.Updates.DSResource:RATES_DAL_Common", lib },
                { "RATES.Updates.DSResource:RATES_DAL_Helper", lib }, { "RATES.Updates.DSResource:StorageConnection", lib },
                { "RATES.Updates.DSResource:RATES_DAL_Machine_Service", "RATES_DAL_Machine_Service.exe" },
            };
            foreach (var item in embedded)
            {
                string[] name = item.Key.Split(':');
                Type resources = Assembly.Load(name[0]).GetType(name[0] + ".Properties.Resources");
                object data = resources.GetProperty(name[1], BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Assert.True(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, item.Value)).SequenceEqual((byte[])data), item.Key);
            }
            Assert.Equal(new[] { "Configs_DS.exe", lib, "RATES_DAL_Machine_Service.exe" },
                RATES.Updates.DSResource.Files.AllFiles().Select(f => f.OriginalFilename).Distinct().OrderBy(n => n, StringComparer.Ordinal));
        }

        static void WithConfigsDS(bool standInRunning, Action<ConfigsDSHost> test)
        {
            AppDomain domain = AppDomain.CreateDomain("Configs_DS", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            var host = (ConfigsDSHost)domain.CreateInstanceAndUnwrap(typeof(ConfigsDSHost).Assembly.FullName, typeof(ConfigsDSHost).FullName);
            try
            {
                host.Start(standInRunning);
                test(host);
            }
            finally
            {
                host.Stop();
                AppDomain.Unload(domain);
                // Mono's X11 driver in that domain set the process's X error handler, now freed code: the native no-op
                // ServerFixture gives X errors takes them again.
                ServerFixture.XSetErrorHandler(ServerFixture.dlsym(IntPtr.Zero, "sched_yield"));
            }
        }
    }

    /// <summary>
    /// The DS's folder (its Config\ST_SQL_Connection.cfg naming the stand-in's address and database dbRATES, SQL sign-in
    /// sa/123456, 30 seconds; no channel file) and Configs_DS's window over it, in the AppDomain it is made in. The stand-in
    /// listens there only when asked; else nothing listens on its address.
    /// </summary>
    public class ConfigsDSHost : MarshalByRefObject
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "rates-configs-ds-" + Guid.NewGuid().ToString("N"));
        readonly TcpListener sql = new TcpListener(IPAddress.Loopback, 0);
        readonly List<string> dialogs = new List<string>();
        readonly System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 100 };
        Frm_ConConfig form;

        public string SqlServerName { get; private set; }

        public void Start(bool standInRunning)
        {
            Directory.CreateDirectory(folder);
            var app = typeof(TELVEVIO.IO.Helper.Application);
            app.GetField("aPPRunPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, folder + Path.DirectorySeparatorChar);
            app.GetField("applicationConfigFolder", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);
            sql.Start();
            SqlServerName = "127.0.0.1," + ((IPEndPoint)sql.LocalEndpoint).Port;
            if (standInRunning)
            {
                var db = new Database();
                new Thread(() =>
                {
                    try
                    {
                        while (true) new Thread(new TdsSession(sql.AcceptTcpClient(), db).Run) { IsBackground = true }.Start();
                    }
                    catch (Exception)
                    {
                        // the listener was stopped
                    }
                }) { IsBackground = true }.Start();
            }
            else
            {
                sql.Stop();
            }
            new ConnectionProperties(true, SqlServerName, "dbRATES", "sa", "123456", false, "", 30).SaveData(DB.GetFileNameAndPath());
            // The message boxes the window opens are closed as they come, their texts kept.
            watchdog.Tick += (s, e) =>
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    dialogs.Add(MessageText(modal));
                    modal.Close();
                }
            };
            watchdog.Start();
        }

        /// <summary>Shows the window as Configs_DS does; answers its server, database, user, password, time limit and port.</summary>
        public string[] Show()
        {
            form = new Frm_ConConfig();
            form.Show();
            Application.DoEvents();
            return new[] { "TxtServerName", "TxtDBName", "TxtUserName", "TxtPass", "txtMaxConnectionTime", "TxtPort" }.Select(n => Field(n).Text).ToArray();
        }

        /// <summary>Types a database name, a port and the DS's password (required: no channel file yet) and presses OK.</summary>
        public void Save(string dbName, int port, string dsPass)
        {
            Field("TxtDBName").Text = dbName;
            Field("TxtPort").Text = port.ToString();
            Field("TxtDSConnectionPass").Text = dsPass;
            ((IButtonControl)Field("BtnOk")).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The settings file's database, server, user and password, the channel file's port and password (the DS's
        /// defaults when none).</summary>
        public string SavedSettings()
        {
            ConnectionProperties saved = ConnectionProperties.Load(DB.GetFileNameAndPath());
            ChannelData channel = ChannelData.DeSerialize() ?? ChannelData.Default;
            return string.Join("|", saved.DBName, saved.ServerName, saved.DBUserName, saved.DBPass, channel.Port, channel.DSConnectionPass);
        }

        public string Dialogs() => string.Join("\n", dialogs);

        /// <summary>Whether the window ended with OK (it then closes itself; Mono ignores Close on a disabled form, and
        /// the window is disabled while OK runs, so here it stays open).</summary>
        public bool Accepted() => form.DialogResult == DialogResult.OK;

        public int FreePort()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        public void Stop()
        {
            watchdog.Dispose();
            if (form != null) form.Dispose();
            sql.Stop();
            Directory.Delete(folder, true);
        }

        Control Field(string name) => form.Controls.Find(name, true).Single();

        /// <summary>A message box's text (Mono's message box paints it: it is its msgbox_text field).</summary>
        static string MessageText(Form box) =>
            box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string ?? box.Text;
    }
}
