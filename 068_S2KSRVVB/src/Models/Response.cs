/*
 * Result envelope sent back by every endpoint: code 0 means success and 1 means failure.
 */
using System.Net.Http;

namespace S2KSRV_VB.Models
{
    public class Response
    {
        /// <summary>
        /// Set to 0 only on success; every failure path in the controllers and Helper uses 1.
        /// </summary>
        public int responseCode { get; set; }
        public string responseMessage { get; set; }
    }
}
