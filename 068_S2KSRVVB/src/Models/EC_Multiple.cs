/*
 * JSON body for the multiple-action endpoint: a token, a count and a base64 payload.
 */
using System.Net.Http;

namespace S2KSRV_VB.Models
{
    public class EC_Multiple
    {
        public string Token { get; set; }
        public int ListCount { get; set; }
        public string Data { get; set; }
    }
}
