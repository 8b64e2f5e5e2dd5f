using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Threading;
using RATES.DAL.Common;
using RATES.DAL.Helper;
using SqlServerStandIn;
using StorageConnection.SQL;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using Xunit;

// Windows are driven from one test at a time: Mono's WinForms deadlocks when two threads drive windows at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RATES.Tests
{
    /// <summary>
    /// The data path as the APS uses it, inside this process: the SQL Server stand-in and the DS's remoting object,
    /// each on a free port, set up as the DS sets them up; DALCaller finds the DS through the channel file it reads.
    /// </summary>
    public class DataLayerFixture : IDisposable
    {
        readonly TcpListener sql = new TcpListener(IPAddress.Loopback, 0);
        readonly string runFolder = Path.Combine(Path.GetTempPath(), "rates-tests-" + Guid.NewGuid().ToString("N"));
        readonly IChannel channel;

        public DataLayerFixture()
        {
            // The program's folder (Config\ beside the exe) is a temporary one here, not the test host's.
            Directory.CreateDirectory(runFolder);
            var app = typeof(TELVEVIO.IO.Helper.Application);
            app.GetField("aPPRunPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, runFolder + Path.DirectorySeparatorChar);
            app.GetField("applicationConfigFolder", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);
            sql.Start();
            var db = new Database();
            db.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.json"));
            new Thread(() => Serve(db)) { IsBackground = true }.Start();
            int sqlPort = ((IPEndPoint)sql.LocalEndpoint).Port;
            ConnectionItem.CreateMasterConnection(new ConnectionProperties(true, "127.0.0.1," + sqlPort, "dbRATES", "sa", "", false, "", 30));

            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int dsPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            new ChannelData(dsPort, "localhost").Serialize();
            ChannelData.RegisterChannel(true);
            channel = ChannelData.GetChannelWithPort();
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(SharedObject), ChannelData.DALServiceName, WellKnownObjectMode.SingleCall);
            DALCaller.ResetConnection(true);
        }

        void Serve(Database db)
        {
            try
            {
                while (true)
                {
                    var session = new TdsSession(sql.AcceptTcpClient(), db);
                    new Thread(session.Run) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        public virtual void Dispose()
        {
            ChannelServices.UnregisterChannel(channel);
            sql.Stop();
            Directory.Delete(runFolder, true);
        }
    }

    /// <summary>Tests that talk to the data server or the APS run one at a time, with one fixture.</summary>
    [CollectionDefinition("Data server")]
    public class DataServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    [Collection("Data server")]
    public class DataLayerTests
    {
        [Fact]
        public void SavedRow_IsLoadedBack_ThroughTheDataServer()
        {
            DataContainer saved = DALCaller.DoExecute(10301, "usp_TST_Save_Note",
                new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@Title", ParamType.NVarChar, "سند اول"));
            object id = saved.GetCurrent()["Id"].Value;

            DataContainer loaded = DALCaller.DoExecute(10301, "usp_TST_Load_Note", new SP_Parameter("@Id", ParamType.Int, id));

            Assert.Single(loaded.Data);
            Assert.Equal("سند اول", loaded.GetCurrent()["Title"].Value);
        }

        [Fact]
        public void SqlError_ReachesTheCaller_AsAnException()
        {
            DALCaller.DoExecute(10301, "usp_TST_Save_Amount",
                new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@Amount", ParamType.Int, 5));

            Exception e = Assert.ThrowsAny<Exception>(() => DALCaller.DoExecute(10301, "usp_TST_Save_Amount",
                new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@Amount", ParamType.NVarChar, "five")));

            Assert.Contains("Error converting data type nvarchar to int", e.Message);
            Assert.Contains("USP_TST_SAVE_AMOUNT", e.Message);
        }

        /// <summary>
        /// A batch runs in one transaction unless its first procedure's name has _LOAD_, _RPT_ or _SEARCH: a row saved
        /// before a failing step is then kept, else rolled back.
        /// </summary>
        [Theory]
        [InlineData("usp_TST_Load_Nothing", "A", true)]
        [InlineData("usp_TST_SearchNothing", "C", true)]
        [InlineData("usp_TST_LoadS_Nothing", "D", false)]
        public void Batch_KeepsARowBeforeAnError_OnlyWithoutATransaction(string first, string table, bool kept)
        {
            string save = "usp_TST_Save_Batch" + table;
            Assert.ThrowsAny<Exception>(() => DALCaller.ListAction(new List<ListActicnOject>
            {
                new ListActicnOject(first, new SP_Parameter[0]),
                new ListActicnOject(save, new[] { new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@Amount", ParamType.Int, 1) }),
                new ListActicnOject(save, new[] { new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@Amount", ParamType.NVarChar, "x") }),
            }));

            DataContainer rows = DALCaller.DoExecute(10301, "usp_TST_Load_Batch" + table);

            Assert.Equal(kept ? 1 : 0, rows.Data.Count);
        }

        [Fact]
        public void Request_WithAnotherPassword_IsRefused()
        {
            var ds = (SharedObject)Activator.GetObject(typeof(SharedObject), ChannelData.GetConnectionURL());
            byte[] request = ExecutableObject.GetCopressedData(new ExecutableObject { Code = 10301, SpName = "usp_TST_Load_Note", CnAlKey = "guess" });

            Assert.True(ExecutedObject.GetFromCompressedObject(ds.Execute(request, "guess")).HasError);
            Assert.Equal(-100, ds.TestData("guess"));
            Assert.Equal(1, ds.TestData(""));
        }
    }
}
