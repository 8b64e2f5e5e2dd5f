/*
 * Holds the settings of a remoting endpoint (port, second port, host name, connection password and
 * a flag) and provides static helpers that persist these settings to a compressed file, build TCP
 * channels, register them and compose connection URLs. GetPort, GetPort2 and GetHostName each read
 * the file again on every call and fall back to Default (port 11387 on localhost) when it is
 * missing or unreadable. GetPort and GetPort2 also store the instance they used in _lastInstance.
 * The channels are cached in static fields, so the port read on the first call stays fixed for the
 * life of the process. DeSerialize deletes a file it cannot parse.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels.Tcp;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using System.Diagnostics;
using System.IO;
using TELVEVIO.IO.Helper;

namespace RATES.DAL.Common
{
    [Serializable]
    [DebuggerNonUserCode]
    public class ChannelData
    {
        public const string DALServiceName = "RATES_DAL_M_Service";
        
        public const string ConfigFileName = "RATES DAL Service.cfg";
        /// <summary>
        /// Primary listening port; also the port used in the URL built by GetConnectionURL.
        /// </summary>
        int port;
        /// <summary>
        /// Zero means "not set": Port2 then derives the value from port instead of returning zero.
        /// </summary>
        int port2;
        string hostName;
        string connectionPass = ""; // should not be null
        /// <summary>
        /// Stored as the negation of the constructor argument canExecWithoutPass; the
        /// CanExecWithoutPass property negates it back.
        /// </summary>
        bool canNotExecWithoutPass;

        /// <summary>
        /// Leaves port2 at 0, so Port2 falls back to port - 1, and sets the password to empty with
        /// canExecWithoutPass false.
        /// </summary>
        public ChannelData(int port, string hostName)
            : this (port, 0, hostName, "" , false)
        {
        }
        public ChannelData(int port, string hostName, string connectionPass)
            : this(port, 0, hostName, connectionPass, false)
        {
        }
        public ChannelData(int port, int port2, string hostName, string connectionPass)
            : this(port, port2, hostName, connectionPass, false)
        {
        }

        /// <summary>
        /// connectionPass is stored as given, even if null; DSConnectionPass turns null into an
        /// empty string on read.
        /// </summary>
        public ChannelData(int port, int port2, string hostName, string connectionPass, bool canExecWithoutPass)
        {
            this.port = port;
            this.hostName = hostName;
            this.port2 = port2;
            this.connectionPass = connectionPass;
            this.canNotExecWithoutPass = !canExecWithoutPass;
        }

        #region Properties
        /// <summary>
        /// Created on first access of Default and reused after that.
        /// </summary>
        static ChannelData _Default;

        public int Port
        {
            get { return port; }
        }
        public int Port2
        {
            // Example: port 11387 with port2 0 gives 11386; any nonzero port2 is returned
            // unchanged.
            get { if (port2==0) return port - 1; else return port2; }
        }
        public string HostName
        {
            get { return hostName; }
        }
        public string DSConnectionPass
        {
            get { if (connectionPass == null) return ""; else return connectionPass; }
        }
        public bool CanExecWithoutPass
        {
            get { return !canNotExecWithoutPass; }
        }

        /// <summary>
        /// Serializes this instance, compresses the bytes with Zip and overwrites the config file.
        /// Errors propagate to the caller, and _lastInstance is not updated.
        /// </summary>
        public void Serialize()
        {
            try
            {
                File.WriteAllBytes(Application.ApplicationConfigFolder + ConfigFileName, TELVEVIO.IO.Helper.Compressors.Zip.Compress(Serializer.Serialize(this)));
            }
            catch
            {
                throw;
            }
        }
        public static ChannelData Default
        {
            get
            {
                if (_Default == null)
                    _Default = new ChannelData(11387, "localhost");
                return _Default;
            }
        }
        static ChannelData _lastInstance = null;
        /// <summary>
        /// Reads the file only while nothing is cached. If the read fails or the file is absent, it
        /// returns Default without caching it, so the next call tries the file again.
        /// </summary>
        public static ChannelData LastInstance
        {
            get
            {
                if (_lastInstance == null)
                {
                    try
                    {
                        _lastInstance = ChannelData.DeSerialize();
                    }
                    catch
                    {
                        _lastInstance = null;
                    }
                    if (_lastInstance == null)
                        return Default;
                    else
                        return _lastInstance;
                }
                else
                    return _lastInstance;
            }
        }

        #endregion

        #region IChannel

        /// <summary>
        /// The port is taken from the config file only when this channel is first created; later
        /// changes to the file do not affect the cached channel.
        /// </summary>
        static IChannel channelWithPort;
        public static IChannel GetChannelWithPort()
        {
                
            if (channelWithPort == null)
            {
                BinaryServerFormatterSinkProvider binaryProv = new BinaryServerFormatterSinkProvider();
                // The two listening channels deserialize with the Low filter level; the portless
                // channel in GetChannel uses Full.
                binaryProv.TypeFilterLevel = TypeFilterLevel.Low;
                
                IDictionary channelProperties = new Hashtable();
                channelProperties["port"] = GetPort();
                // A null client sink provider makes TcpChannel use its default client sinks.
                channelWithPort = new TcpChannel(channelProperties,null ,binaryProv);
            }
                return channelWithPort;
        }

        static IChannel channelWithPort2;

        public static IChannel GetChannelWithPort2()
        {

            if (channelWithPort2 == null)
            {
                BinaryServerFormatterSinkProvider binaryProv = new BinaryServerFormatterSinkProvider();
                binaryProv.TypeFilterLevel = TypeFilterLevel.Low;

                IDictionary channelProperties = new Hashtable();
                channelProperties["port"] = GetPort2();
                channelWithPort2 = new TcpChannel(channelProperties, null, binaryProv);
            }
            return channelWithPort2;
        }

        static IChannel channel;

        /// <summary>
        /// Creates no port property, so this channel is not bound to a configured port;
        /// GetConnectionURL uses only its name for the URL scheme.
        /// </summary>
        public static IChannel GetChannel()
        {
                if (channel == null)
                {
                    BinaryServerFormatterSinkProvider binaryProv = new BinaryServerFormatterSinkProvider();
                    binaryProv.TypeFilterLevel = TypeFilterLevel.Full;

                    IDictionary channelProperties = new Hashtable();
                    channel = new TcpChannel(channelProperties, null, binaryProv);
                }
                return channel;
        }

        /// <summary>
        /// Reads the file again on each call. It records the instance it used, including Default,
        /// in _lastInstance, so LastInstance returns that instance from then on.
        /// </summary>
        public static int GetPort()
        {
            ChannelData ld;
            try
            {
                ld = ChannelData.DeSerialize();
            }
            catch
            {
                ld = null;
            }
            if (ld == null)
                ld = Default;

            _lastInstance = ld;
            return ld.Port;
        }
        public static int GetPort2()
        {
            ChannelData ld;
            try
            {
                ld = ChannelData.DeSerialize();
            }
            catch
            {
                ld = null;
            }
            if (ld == null)
                ld = Default;

            _lastInstance = ld;
            return ld.Port2;
        }

        /// <summary>
        /// Same fallback as GetPort, but it leaves _lastInstance untouched.
        /// </summary>
        public static string GetHostName()
        {
            ChannelData ld;
            try
            {
                ld = ChannelData.DeSerialize();
            }
            catch
            {
                ld = null;
            }
            if (ld == null)
                ld = Default;

            return ld.HostName;
        }

        public static string GetConnectionURL()
        {
            return ChannelData.GetConnectionURL(ChannelData.GetChannel(), ChannelData.GetHostName(), ChannelData.GetPort(), DALServiceName);
        }
        public static string GetConnectionURL2()
        {
            return ChannelData.GetConnectionURL(ChannelData.GetChannel(), ChannelData.GetHostName(), ChannelData.GetPort2(),DALServiceName);
        }
        public static string GetConnectionURL(IChannel channel, string hostName, int port, string _dalerviceName)
        {
            return channel.ChannelName +
                       "://" + hostName +
                        ":" + port + "/" +
                        _dalerviceName;
        }
        /// <summary>
        /// Returns true only when it registered the channel during this call. It returns false when
        /// the channel could not be created or when a channel with the same name is already
        /// registered. Registration uses ensureSecurity false.
        /// </summary>
        public static bool RegisterChannel(bool withport)
        {
            try
            {
                IChannel serverChannnel;
                try
                {
                    if (withport)
                        serverChannnel = GetChannelWithPort();
                    else
                        serverChannnel = GetChannel();
                }
                catch
                {
                    serverChannnel = null;
                }
                if (serverChannnel == null)
                    return false;
                bool alreadyHold = false;
                foreach (IChannel channel in ChannelServices.RegisteredChannels)
                {
                    // Registered channels are matched by name only. A TcpChannel with no "name"
                    // property uses the default name "tcp", so a channel on a different port with
                    // that name counts as already held.
                    if (channel.ChannelName == serverChannnel.ChannelName)
                    {
                        alreadyHold = true;
                        break;
                    }
                }
                
                if (!alreadyHold) ChannelServices.RegisterChannel(serverChannnel, false);

                return !alreadyHold;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same logic as RegisterChannel, applied to the port2 channel. Because the name check also
        /// matches the first listening channel, this returns false without registering anything if
        /// that channel is already registered.
        /// </summary>
        public static bool RegisterChannelWPort2()
        {
            try
            {
                IChannel serverChannnel;
                try
                {
                        serverChannnel = GetChannelWithPort2();
                }
                catch
                {
                    serverChannnel = null;
                }
                if (serverChannnel == null)
                    return false;
                bool alreadyHold = false;
                foreach (IChannel channel in ChannelServices.RegisteredChannels)
                {
                    if (channel.ChannelName == serverChannnel.ChannelName)
                    {
                        alreadyHold = true;
                        break;
                    }
                }

                if (!alreadyHold) ChannelServices.RegisterChannel(serverChannnel, false);

                return !alreadyHold;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Returns null when the file does not exist. It first tries to unzip the file and, if that
        /// throws, deserializes the raw bytes, so uncompressed files are still read. If
        /// deserialization fails, it deletes the file, ignoring any error from the delete, and
        /// rethrows; the static getters catch this and fall back to Default.
        /// </summary>
        public static ChannelData DeSerialize()
        {
            string OutFileName = Application.ApplicationConfigFolder + ConfigFileName;

            if (File.Exists(OutFileName))
            {
                try
                {
                    byte[] Bytes;
                    try
                    {
                        Bytes =  TELVEVIO.IO.Helper.Compressors.Zip.Extract(File.ReadAllBytes(OutFileName));
                    }
                    catch
                    {
                        Bytes = File.ReadAllBytes(OutFileName);
                    }

                    return Serializer.DeSeriallize<ChannelData>(Bytes);
                }
                catch
                {
                    try { File.Delete(OutFileName); }
                    catch { }
                    throw;
                }
            }
            else
                return null;
        }
    }
}
