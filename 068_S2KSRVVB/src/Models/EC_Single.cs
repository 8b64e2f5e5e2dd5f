/*
 * JSON body for the single-action endpoint: an access token and a base64-encoded serialized
 * action.
 */
using System.Net.Http;

namespace S2KSRV_VB.Models
{
    public class EC_Single
    {
        public string Token { get; set; }
        public string Data { get; set; }
    }
}
