/*
 * Per-instance variant of ChannelData: each object carries its own port, host and password and
 * caches its own two channels in instance fields, so nothing is read from or written to a config
 * file, and there is no second port. GetConnectionURL builds the URL from this instance's host and
 * port, using the portless channel's name as the scheme. Both RegisterChannel overloads create the
 * chosen channel lazily and register it with ChannelServices unless a channel with the same name
 * is already registered. Registration is process-wide while the caches are per instance, so the
 * name check governs what actually gets registered.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels.Tcp;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using System.Diagnostics;
using TELVEVIO.IO.Helper;

namespace RATES.DAL.Common
{
    [Serializable]
    [DebuggerNonUserCode]
    public class ChannelDataV2
    {
        public const string DALServiceName = "RATES_DAL_M_Service";
        
        protected int port;
        protected string hostName;
        protected string connectionPass = ""; // should not be null
        protected bool canNotExecWithoutPass;

        /// <summary>
        /// Sets the password to empty and canExecWithoutPass to false.
        /// </summary>
        public ChannelDataV2(int port, string hostName)
            : this (port, hostName, "" , false)
        {
        }
        public ChannelDataV2(int port, string hostName, string connectionPass)
            : this(port, hostName, connectionPass, false)
        {
        }

        public ChannelDataV2(int port, string hostName, string connectionPass, bool canExecWithoutPass)
        {
            this.port = port;
            this.hostName = hostName;
            this.connectionPass = connectionPass;
            // Stored inverted; CanExecWithoutPass negates it back.
            this.canNotExecWithoutPass = !canExecWithoutPass;
        }

        #region Properties

        public int Port
        {
            get { return port; }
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
        #endregion

        #region IChannel

        /// <summary>
        /// Cached per instance. A second instance builds its own channel, but with the same default
        /// name that channel will not pass the registration check.
        /// </summary>
        protected IChannel channelWithPort;
        /// <summary>
        /// Binds to this instance's Port, read when the channel is first created.
        /// </summary>
        private IChannel GetChannelWithPort()
        {
                
            if (channelWithPort == null)
            {
                BinaryServerFormatterSinkProvider binaryProv = new BinaryServerFormatterSinkProvider();
                binaryProv.TypeFilterLevel = TypeFilterLevel.Low;
                
                IDictionary channelProperties = new Hashtable();
                channelProperties["port"] = Port;
                channelWithPort = new TcpChannel(channelProperties,null ,binaryProv);
            }
                return channelWithPort;
        }
        protected IChannel channel;
        private IChannel GetChannel()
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
        public string GetConnectionURL()
        {
            return GetConnectionURL(GetChannel(), HostName, Port, DALServiceName);
        }
        public static string GetConnectionURL(IChannel channel, string hostName, int port, string _dalerviceName)
        {
            return channel.ChannelName +
                       "://" + hostName +
                        ":" + port + "/" +
                        _dalerviceName;
        }
        /// <summary>
        /// Returns true only when it registered the channel during this call; returns false if
        /// creation failed or a channel with the same name is already registered.
        /// </summary>
        public bool RegisterChannel(bool withport)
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
                    if (channel.ChannelName == serverChannnel.ChannelName)
                    {
                        alreadyHold = true;
                        break;
                    }
                }
                
                if (!alreadyHold) ChannelServices.RegisterChannel(serverChannnel, false);

                return !alreadyHold;
        }
        /// <summary>
        /// Same as the instance overload but works on chData. A null chData throws inside the try,
        /// which leaves serverChannnel null, so the method returns false.
        /// </summary>
        public static bool RegisterChannel(bool withport, ChannelDataV2 chData)
        {
                IChannel serverChannnel;
                try
                {
                    if (withport)
                        serverChannnel = chData.GetChannelWithPort();
                    else
                        serverChannnel = chData.GetChannel();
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
        #endregion
    }
}
