/*
 * Keeps one process-wide remoting proxy to the APS shared object and hands it out through
 * ConnectedObject, reconnecting whenever the cached proxy is missing or fails its TestIsTrue
 * probe. The retry counter is static, so attempts are counted across reconnect rounds and reset
 * only on success or when the limit is reached. VerOfRuningApplication lazily caches the WinForms
 * product version and rereads it while it is empty.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using RATES.BL.Helper.Properties;

namespace RATES.BL.Helper
{
    using System.Diagnostics;
    using System.Windows.Forms;
    using TELVEVIO.DATA;
    using TELVEVIO.IO.Helper;
    using RATES.DAL.Helper;

    [DebuggerNonUserCode]
    public class APSCaller
    {
        public const int SleepBetweenRetryAPS    = 150   ;
        public const int NumberOfRetryForClients = 10    ;

        /// <summary>
        /// Shared by all callers; counts connection attempts since the last success or the last
        /// give-up.
        /// </summary>
        private static int                   numberOfRetries ;

        private static AP_SharedObject connectedObject;

        public static string VerOfRuningApplication
        {
            get
            {
                if ( string.IsNullOrEmpty(_ver) )
                {
                    _ver = System.Windows.Forms.Application.ProductVersion;
                }
                return _ver;
            }
        }

        private static string _ver = null;

        internal static AP_SharedObject ConnectedObject()
        {
            Exception t1 = null;
            Exception t2 = null;
            Exception t3 = null;
            while (true)
            {
                try
                {
                    // Each pass raises numberOfRetries. With the limit of 10, passes 1 to 10 call
                    // Activator.GetObject and the 11th resets the counter and throws t3. A failure
                    // from GetObject is kept in t1, while one thrown by TestIsTrue lands in the
                    // outer catch.
                    while (connectedObject == null || !connectedObject.TestIsTrue())
                    {
                        numberOfRetries ++;
                        if (numberOfRetries > NumberOfRetryForClients)
                        {
                            numberOfRetries = 0;
                            t3 = new Exception(Resources.APSCALLER_0071);
                            throw t3;
                        }
                        try
                        {
                            connectedObject = Activator.GetObject(typeof (AP_SharedObject), AP_ChannelData.GetConnectionURL()) as AP_SharedObject;
                        }
                        catch (Exception e)
                        {
                            if (t1 == null)
                            {
                                t1 = e;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A probe that throws discards the proxy. Unless the limit exception itself
                    // was thrown, the first such error is kept in t2 and the outer loop tries
                    // again, still counting against the same static counter.
                    connectedObject = null;
                    if (t3 == null)
                    {
                        if (t2 == null)
                        {
                            t2 = e;
                        }
                        continue;
                    }
                }
                break;
            }
            numberOfRetries = 0;
            // The proxy is null here only after the limit was reached; the first error of each
            // kind is merged into one exception.
            if (connectedObject == null)
            {
                throw Errors.ExceptionMerger(t1, t2, t3);
            }
            return connectedObject;
        }
    }
}
