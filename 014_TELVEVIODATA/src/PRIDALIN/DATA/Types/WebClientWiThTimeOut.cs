/*
 * Extends WebClient so that each request it creates gets a fixed timeout, set in the GetWebRequest
 * override whenever TimeoutInSec is non-zero.
 */
using System;
using System.Net;

namespace PRIDALIN.DATA.Types
{
    public class WebClientWiThTimeOut : WebClient
    {
        /// <summary>
        /// With this constructor TimeoutInSec stays 0, so requests keep the default timeouts.
        /// </summary>
        public WebClientWiThTimeOut() : base() { }
        public WebClientWiThTimeOut(int timeOutInSec) : base()
        {
            // Stores milliseconds, computed as the argument times 60 times 1000, so passing 2
            // stores 120000, which WebRequest reads as two minutes.
            TimeoutInSec = timeOutInSec * 60 * 1000;//TimeoutInMin * 60 * 1000
        }
        public int TimeoutInSec { get; set; }
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest lWebRequest = base.GetWebRequest(uri);
            // Zero leaves the request's existing timeouts in place; otherwise the same value goes
            // to Timeout and, through the HttpWebRequest cast, to ReadWriteTimeout.
            if (TimeoutInSec != 0)
            {
                lWebRequest.Timeout = TimeoutInSec;
                ((HttpWebRequest)lWebRequest).ReadWriteTimeout = TimeoutInSec;
            }
            return lWebRequest;
        }
        public static WebClientWiThTimeOut GetWebClient(int timeOutInSec)
        {
            return new WebClientWiThTimeOut(timeOutInSec);
        }
    }
}
