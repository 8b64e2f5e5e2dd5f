/*
 * Stores the remote service's host name and port as a serialized object in the application config
 * folder, and builds the TCP remoting channels and URL used to reach it. GetPort and GetHostName
 * read the file on each call and fall back to a localhost default when it is missing or
 * unreadable. GetChannel and GetChannelWithPort each create one cached channel per process, the
 * second listening on the configured port. RegisterChannel registers one of them unless a channel
 * with the same name is already registered.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using TELVEVIO.IO.Helper;

namespace RATES.BL.Helper
{
    [Serializable]
    [System.Diagnostics.DebuggerNonUserCode]
    public class AP_ChannelData
    {
        public const string APServiceName = "RATES_APS_Service";
        public const string ConfigFileName = "RATES APS Service.cfg";
        /// <summary>
        /// Used as both the timeout and the connectionTimeout setting on both channels.
        /// </summary>
        public const uint RemoteTimeOut = 3000;

        /// <summary>
        /// Both channels are created lazily and never reset, so their settings are fixed by the
        /// first call.
        /// </summary>
        private static IChannel channelWithPort = null;
        private static IChannel channel = null;

        private static AP_ChannelData _Default = null;
        /// <summary>
        /// A lazily created localhost default that is used whenever no config object can be read.
        /// </summary>
        public static AP_ChannelData Default
        {
            get
            {
                if (_Default == null)
                {
                    _Default = new AP_ChannelData(11388, "localhost");
                }
                return _Default;
            }
        }

        private int port;
        public int Port
        {
            get
            {
                return port;
            }
        }
        private string hostName;
        public string HostName
        {
            get
            {
                return hostName;
            }
        }

        /// <summary>
        /// The listening channel. Its port is read from the config at first creation, and its
        /// server formatter uses the Low type filter level.
        /// </summary>
        public static IChannel GetChannelWithPort()
        {
            if (channelWithPort == null)
            {
                BinaryServerFormatterSinkProvider sinkProvider = new BinaryServerFormatterSinkProvider();
                sinkProvider.TypeFilterLevel = TypeFilterLevel.Low;
                Hashtable h = new Hashtable();
                h.Add("port", GetPort());
                h.Add("typeFilterLevel", TypeFilterLevel.Low);
                h.Add("timeout", RemoteTimeOut);
                h.Add("connectionTimeout", RemoteTimeOut);
                channelWithPort = new TcpChannel(h, null, sinkProvider);
            }
            return channelWithPort;
        }
        /// <summary>
        /// A channel with no port entry whose server formatter uses the Full type filter level;
        /// TestAPSConnectionForClient uses it to reach the service.
        /// </summary>
        public static IChannel GetChannel()
        {
            if (channel == null)
            {
                BinaryServerFormatterSinkProvider sinkProvider = new BinaryServerFormatterSinkProvider();
                sinkProvider.TypeFilterLevel = TypeFilterLevel.Full;
                Hashtable h = new Hashtable();
                h.Add("typeFilterLevel", TypeFilterLevel.Full);
                h.Add("timeout", RemoteTimeOut);
                h.Add("connectionTimeout", RemoteTimeOut);
                channel = new TcpChannel(h, null, sinkProvider);
            }
            return channel;
        }
        /// <summary>
        /// Reads the config file again on every call; a missing file or any read error gives the
        /// default port.
        /// </summary>
        public static int GetPort()
        {
            AP_ChannelData data;
            try
            {
                data = DeSerialize();
            }
            catch
            {
                data = null;
            }
            if (data == null)
                data = Default;
            return data.Port;
        }

        public static string GetHostName()
        {
            AP_ChannelData data;
            try
            {
                data = DeSerialize();
            }
            catch
            {
                data = null;
            }
            if (data == null)
                data = Default;
            return data.HostName;
        }
        public static string GetConnectionURL()
        {
            return GetConnectionURL(GetChannel(), GetHostName(), GetPort(), APServiceName);
        }
        public static string GetConnectionURL(IChannel channel, string hostName, int port, string _apserviceName)
        {
            return channel.ChannelName + "://" + hostName + ":" + port + "/" + _apserviceName;
        }

        public AP_ChannelData(int port, string hostName)
        {
            this.port = port;
            this.hostName = hostName;
        }

        /// <summary>
        /// Overwrites the file that GetPort, GetHostName and DeSerialize read; any error goes to
        /// the caller.
        /// </summary>
        public void Serialize()
        {
            try
            {
                File.WriteAllBytes(TELVEVIO.IO.Helper.Application.ApplicationConfigFolder + ConfigFileName, Serializer.Serialize(this));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// اين متد کانال مربوط به اس طي آپ را در صورت عدم ثبت قبلي و مقدار دهي درست سريل سازي مجدد آن تلاش مي نمايد
        /// </summary>
        /// <param name="withport"></param>
        /// <returns></returns>
        public static bool RegisterChannel(bool withport)
        {
            // Returns true only when this call registered the channel. Returns false when the
            // channel could not be created or a channel with the same name was already registered.
            // Registration errors go to the caller.
            try
            {
                IChannel sinkProvider;
                try
                {
                    if (withport)
                        sinkProvider = GetChannelWithPort();
                    else
                        sinkProvider = GetChannel();

                }
                catch
                {
                    sinkProvider = null;
                }
                if(sinkProvider == null) return false;

                bool toUnReg = false;
                foreach (Object item in ChannelServices.RegisteredChannels)
                {
                    IChannel chnl = (IChannel)item;
                    if (chnl.ChannelName == sinkProvider.ChannelName)
                    {
                        toUnReg = true;
                        break;
                    }
                }
                if (!toUnReg)
                    ChannelServices.RegisterChannel(sinkProvider, false);

                return !toUnReg;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// اين متد اشيا ست شده را بر مي خواند در صوت بروز خطا نظير نبود فايل يا سالم نبودن آن
        /// کل آينده را منتفي مي داند
        /// </summary>
        /// <returns></returns>
        public static AP_ChannelData DeSerialize()
        {
            // Returns null when the file does not exist. A file that fails to deserialize is
            // deleted, with delete errors ignored, and the error is thrown again; GetPort and
            // GetHostName turn that into the default.
            string path = Application.ApplicationConfigFolder + ConfigFileName;

            AP_ChannelData _object;
            if (File.Exists(path))
            {
                try
                {
                    // An object of another type becomes null through the cast rather than raising
                    // an error.
                    _object = Serializer.DeSeriallize(File.ReadAllBytes(path)) as AP_ChannelData;
                }
                catch
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    { }
                    throw;
                }
            }
            else
            {
                return null;
            }
            return _object;
        }
    }
}
