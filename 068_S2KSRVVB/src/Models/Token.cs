/*
 * JSON body for token requests. Each backing field starts as an empty string, so a property that
 * the JSON leaves out reads as empty, not null. An explicit JSON null still sets it to null, which
 * is why the controller checks Ip again.
 */
using System.Net.Http;

namespace S2KSRV_VB.Models
{
    public class Token
    {
        protected string userCode = string.Empty;
        public string UserCode { get { return userCode; } set { userCode = value; } }

        protected string password = string.Empty;
        public string Password { get { return password; } set { password = value; } }

        protected string actionName = string.Empty;
        public string ActionName { get { return actionName; } set { actionName = value; } }

        protected string ip = string.Empty;
        public string Ip { get { return ip; } set { ip = value; } }
    }
}
