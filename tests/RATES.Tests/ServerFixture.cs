using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.Tests
{
    /// <summary>
    /// The whole path a client takes: the data path of DataLayerFixture (stand-in with Data.json, DS in this process) and the
    /// APS in a second AppDomain, since BELDEVAN's server mode is static and would turn this process into a server too.
    /// The test AppDomain stays a client and finds the APS through the channel file in the shared program folder.
    /// </summary>
    public sealed class ServerFixture : DataLayerFixture
    {
        readonly AppDomain apsDomain;

        [DllImport("libX11")]
        internal static extern IntPtr XSetErrorHandler(IntPtr handler);

        [DllImport("libc")]
        internal static extern IntPtr dlsym(IntPtr handle, string name);

        public ServerFixture()
        {
            // Under Mono a control that got its window before its parent had one (the balance grid's conditions box,
            // made visible in its constructor) is left under a parking window, and z-ordering it draws an X error.
            // Mono's X error handler is managed code called back from Xlib, which now and then leaves the thread in a
            // state the runtime then aborts on ("Cannot transition thread ... with DO_BLOCKING"). The test host lets
            // a native function that does nothing (sched_yield, returning 0) take the X errors instead.
            new System.Windows.Forms.Control().Dispose();   // Mono's X11 driver is up and its handler set
            XSetErrorHandler(dlsym(IntPtr.Zero, "sched_yield"));
            // The install's version row carries the APS and client version; here that is the version the test host reports.
            DALCaller.DoExecute(10301, "usp_PUB_Save_GETPUBSPECV2", new SP_Parameter("@Id", ParamType.Int, 1),
                new SP_Parameter("@APVersion", ParamType.VarChar, TELVEVIO.IO.Helper.Application.Version),
                new SP_Parameter("@CLVersion", ParamType.VarChar, TELVEVIO.IO.Helper.Application.Version));
            apsDomain = AppDomain.CreateDomain("APS", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            var host = (ApsHost)apsDomain.CreateInstanceAndUnwrap(typeof(ApsHost).Assembly.FullName, typeof(ApsHost).FullName);
            host.Start(TELVEVIO.IO.Helper.Application.AppRunPath);
        }

        public override void Dispose()
        {
            AppDomain.Unload(apsDomain);
            base.Dispose();
        }
    }

    /// <summary>Starts the APS as its service does: server mode with its own version, AP_SharedObject on a free port.</summary>
    public class ApsHost : MarshalByRefObject
    {
        public void Start(string runPath)
        {
            var app = typeof(TELVEVIO.IO.Helper.Application);
            app.GetField("aPPRunPath", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, runPath);
            app.GetField("applicationConfigFolder", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);
            BELDEVAN.SetThisIsServer(TELVEVIO.IO.Helper.Application.Version, 0);
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            new AP_ChannelData(port, "localhost").Serialize();
            AP_ChannelData.RegisterChannel(true);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(AP_SharedObject), AP_ChannelData.APServiceName, WellKnownObjectMode.Singleton);
        }
    }
}
