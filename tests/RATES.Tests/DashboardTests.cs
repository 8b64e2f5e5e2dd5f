/*
 * Runs one fetch pass of the dashboard service end to end. DashboardHost is created in a fresh
 * AppDomain, and there it starts an in-process TDS database holding a branch's vouchers and a
 * remoting DS on a free port. It then starts the service, configured to visit that DS as site 331,
 * optionally after an unreachable site 332. The service's log and the rows it wrote to the central
 * table are read back through the host proxy. RunPass always stops the host and unloads the
 * domain, so the statics, channel and listener set up inside it go away with it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Threading;
using RATES.DAL.Common;
using SqlServerStandIn;
using StorageConnection.SQL;
using Xunit;
using Service = RATES_Dashboard_Fetch_Service.RATES_Dashboard_Fetch_Service;

namespace RATES.Tests
{
    /// <summary>
    /// One pass of the dashboard fetch service (023) over the SQL Server stand-in, in a second AppDomain (the service
    /// makes its process a server and keeps its settings in statics): a stand-in holding a branch's vouchers, a DS over
    /// it that is both the central DS and the branch DS (site 331), and, where the test asks, a branch before it whose
    /// port nobody listens on.
    /// </summary>
    public class DashboardTests
    {
        [Fact]
        public void OnePass_CopiesTheSiteVoucherRows_IntoTheCentralTable_AndLogsIt()
        {
            RunPass(false, out string log, out List<string> central);

            // Rows 1 and 2 are of a numbered voucher of unit 331001; row 3's voucher is a draft (DocNo 0), row 4's unit is
            // of site 441.
            Assert.Equal(new[] { "1|5000|1101|331001|", "2|-5000|2101|331001|T105" }, central);
            Assert.Contains("TitleName: Site 331", log);
            Assert.Contains("PROCESSING...WRITE LOCAL...", log);
            Assert.Contains("COMMITING SOURCE...OK", log);
            Assert.Contains("SET TIME FOR: 331...OK", log);
        }

        [Fact]
        public void BranchThatDoesNotAnswer_IsLoggedAsFailed_AndThePassGoesOnToTheNext()
        {
            RunPass(true, out string log, out List<string> central);

            // The dead branch's block runs from its title to the live site's title. Its error must
            // fall inside that block, and the live site must still reach its time stamp after it.
            int dead = log.IndexOf("TitleName: Site 332"), next = log.IndexOf("TitleName: Site 331");
            Assert.True(dead >= 0 && next > dead);
            Assert.Contains("ErMessage: ", log.Substring(dead, next - dead));
            Assert.Contains("SET TIME FOR: 331...OK", log.Substring(next));
            // The failed branch adds no rows: the count is the same two as in a single-branch
            // pass.
            Assert.Equal(2, central.Count);
        }

        static void RunPass(bool deadBranchFirst, out string log, out List<string> central)
        {
            // The new domain uses the test's ApplicationBase, so it resolves the same assemblies.
            AppDomain domain = AppDomain.CreateDomain("Dashboard", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            // DashboardHost is a MarshalByRefObject, so this yields a proxy and every call on host
            // runs inside the new domain.
            var host = (DashboardHost)domain.CreateInstanceAndUnwrap(typeof(DashboardHost).Assembly.FullName, typeof(DashboardHost).FullName);
            try
            {
                log = host.RunOnePass(deadBranchFirst);
                central = host.CentralRows();
            }
            finally
            {
                // Stop is called before Unload, because a call through the proxy after the domain
                // is unloaded would throw.
                host.Stop();
                AppDomain.Unload(domain);
            }
        }
    }

    /// <summary>The stand-in, the DS and the service, as their programs set them up, in the AppDomain it is made in.</summary>
    public class DashboardHost : MarshalByRefObject
    {
        /// <summary>
        /// Voucher 1 is numbered (DocNo 12) in unit 31, which has code 331001. Voucher 2 is a draft
        /// in the same unit, and voucher 3 belongs to unit 41 (code 441001). Row 2 alone carries
        /// T1Id, which gives the T1Code in the second expected central row. The Types entries name
        /// the SQL types of Year and of the four amount columns.
        /// </summary>
        const string BranchData = @"{
  ""ORG_T3"": { ""Rows"": [ { ""Id"": 31, ""Code"": ""331001"", ""Name"": ""Unit 1 of site 331"" }, { ""Id"": 41, ""Code"": ""441001"", ""Name"": ""Unit 1 of site 441"" } ] },
  ""ACC_ACCCODESFULL"": { ""Rows"": [ { ""Id"": 10, ""Code"": ""1101"", ""Name"": ""Cash"" }, { ""Id"": 11, ""Code"": ""2101"", ""Name"": ""Payables"" } ] },
  ""ACC_T1"": { ""Rows"": [ { ""Id"": 5, ""Code"": ""T105"", ""Name"": ""Supplier 5"" } ] },
  ""ACC_DOC"": { ""Types"": { ""Year"": ""tinyint"" }, ""Rows"": [
    { ""Id"": 1, ""T3Id"": 31, ""DocNo"": 12, ""Year"": 3 }, { ""Id"": 2, ""T3Id"": 31, ""DocNo"": 0, ""Year"": 3 }, { ""Id"": 3, ""T3Id"": 41, ""DocNo"": 7, ""Year"": 3 } ] },
  ""ACC_DOCROW"": { ""Types"": { ""Bed"": ""bigint"", ""Bes"": ""bigint"", ""NBed"": ""bigint"", ""NBes"": ""bigint"" }, ""Rows"": [
    { ""Id"": 1, ""DId"": 1, ""RowNo"": 1, ""CodeId"": 10, ""Bed"": 5000, ""Bes"": 0, ""NBed"": 0, ""NBes"": 0 },
    { ""Id"": 2, ""DId"": 1, ""RowNo"": 2, ""CodeId"": 11, ""T1Id"": 5, ""Bed"": 0, ""Bes"": 5000, ""NBed"": 0, ""NBes"": 0 },
    { ""Id"": 3, ""DId"": 2, ""RowNo"": 1, ""CodeId"": 10, ""Bed"": 700, ""Bes"": 0, ""NBed"": 0, ""NBes"": 0 },
    { ""Id"": 4, ""DId"": 3, ""RowNo"": 1, ""CodeId"": 10, ""Bed"": 900, ""Bes"": 0, ""NBed"": 0, ""NBes"": 0 } ] }
}";

        /// <summary>
        /// A unique temp folder per host. It becomes the application run path, and the branch file
        /// and the service's config and logs are written under it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "rates-dashboard-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Port 0 lets the operating system pick a free loopback port, which is read back from
        /// LocalEndpoint after Start.
        /// </summary>
        readonly TcpListener sql = new TcpListener(IPAddress.Loopback, 0);
        readonly Database db = new Database();
        IChannel channel;

        /// <summary>Runs the service until its first pass ends; answers its log file.</summary>
        public string RunOnePass(bool deadBranchFirst)
        {
            Directory.CreateDirectory(folder);
            var app = typeof(TELVEVIO.IO.Helper.Application);
            // These private statics of Application are set by reflection, so the paths the code
            // derives from them point into the temp folder. The run path is given a trailing
            // separator.
            app.GetField("aPPRunPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, folder + Path.DirectorySeparatorChar);
            app.GetField("applicationConfigFolder", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);

            File.WriteAllText(Path.Combine(folder, "Branch.json"), BranchData);
            // LoadFile takes a path, so the JSON is written to disk first.
            db.LoadFile(Path.Combine(folder, "Branch.json"));
            sql.Start();
            // Accept loop: each connection gets its own background thread running a TdsSession.
            // Once the listener is stopped, AcceptTcpClient throws and the catch ends the loop.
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
            // The master connection uses SQL Server's "host,port" form with the listener's actual
            // port. The same database serves as the central one and the branch's.
            ConnectionItem.CreateMasterConnection(new ConnectionProperties(true, "127.0.0.1," + ((IPEndPoint)sql.LocalEndpoint).Port, "dbRATES", "sa", "", false, "", 30));
            int dsPort = FreePort();
            // The channel settings are written first and the channel is then registered, in the
            // order the DS program uses.
            new ChannelData(dsPort, "localhost").Serialize();
            ChannelData.RegisterChannel(true);
            // The channel is kept so that Stop can unregister it.
            channel = ChannelData.GetChannelWithPort();
            // SingleCall gives each remote call a fresh SharedObject.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(SharedObject), ChannelData.DALServiceName, WellKnownObjectMode.SingleCall);

            // Zero delays let the pass start and end without waiting. LocalCnData points the
            // service at this DS as the central one.
            var cfg = new Service.ConfigData { SecondBeforeStatrtService = 0, SecAfterAllUns = 0, LocalCnData = new ChannelDataV2(dsPort, "127.0.0.1") };
            if (deadBranchFirst) cfg.ChannelData.Add(new Service.CData(FreePort(), "127.0.0.2", 332, "Site 332"));
            cfg.ChannelData.Add(new Service.CData(dsPort, "127.0.0.1", 331, "Site 331"));
            cfg.Serialize();

            var svc = new Service();
            // The service reports progress through this callback. Stopping it on the "Final_SE"
            // message ends it after its first pass, and only then is the log read.
            svc.callOnStart(new string[0], msg =>
            {
                if (msg.Contains("Final_SE")) svc.callOnStop();
            });
            return File.ReadAllText(cfg.DefaultLogPath + "\\RADA_SRV_0001.Log");
        }

        /// <summary>The central RADA_FULLAccDATA: DRId|Value|Code|T3Code|T1Code a row, by DRId.</summary>
        public List<string> CentralRows()
        {
            // The central table is read through the database's own procedure. If no result set
            // comes back, the list is empty.
            ProcResult stored = db.Run("usp_RADA_Load_FULLAccDATA", new List<Param>(), null);
            if (stored.Sets.Count == 0) return new List<string>();
            List<string> names = stored.Sets[0].Columns.Select(c => c.Name).ToList();
            // Columns are found by name, not by position. Convert.ToString turns a missing T1Code
            // into an empty string, which is why row 1 ends in "|". Sorting the text gives a fixed
            // order to compare against.
            return stored.Sets[0].Rows
                .Select(r => string.Join("|", new[] { "DRId", "Value", "Code", "T3Code", "T1Code" }.Select(n => Convert.ToString(r[names.IndexOf(n)]))))
                .OrderBy(r => r).ToList();
        }

        public void Stop()
        {
            // channel is null if RunOnePass stopped before registering it.
            if (channel != null) ChannelServices.UnregisterChannel(channel);
            sql.Stop();
            try
            {
                // Deleting the folder is best effort: an IOException, for example from a file
                // still open, is ignored.
                Directory.Delete(folder, true);
            }
            catch (IOException)
            {
            }
        }

        static int FreePort()
        {
            // Binding to port 0 makes the operating system choose a free port. The listener is
            // stopped at once and only the number is kept.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }
    }
}
