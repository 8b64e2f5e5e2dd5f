// Stands in for the transport of the banks' generated web-service proxies (the bank servers cannot be had): each call is sent to Url and no answer is read.
using System;
using System.Net;
using System.Text;

namespace RATES.BL.BANK
{
    /// <summary>
    /// Base of the bank service stand-ins. A call posts to Url (a setting that points at this machine):
    /// where nothing listens the request is refused and its WebException reaches the caller; a server
    /// that does answer is not understood, so the call fails as well. No call returns bank data.
    /// </summary>
    public abstract class BankService
    {
        protected BankService(string url)
        {
            Url = url;
        }

        public string Url { get; set; }
        public int Timeout { get; set; } = 100000;
        public Encoding RequestEncoding { get; set; }

        protected void Call(string method)
        {
            var request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.Timeout = Timeout;
            request.ContentType = "text/xml; charset=" + (RequestEncoding ?? Encoding.UTF8).WebName;
            request.Headers.Add("SOAPAction", method);
            request.ContentLength = 0;
            using (request.GetResponse())
            {
            }
            throw new NotSupportedException("The stand-in of " + method + " cannot read the answer of " + Url);
        }
    }
}
