/*
 * Issues access tokens: a POST body with UserCode, Password, ActionName and Ip is parsed into
 * Token and passed to ServiceUtiles.GetToken. A non-empty result other than the reserved codes
 * "-1" to "-5" is returned as the token with responseCode 0. Each reserved code maps to its own
 * ER02 message, and an exception yields ER03. All failures keep responseCode 1.
 */
using TORRITRA.BL.Helper;
using TORRITRA.BL.WBS;
using S2KSRV_VB.Models;
using System;
using System.Net.Http;
using System.Web.Http;

namespace S2KSRV_VB.Controllers
{
    public class TokenController : ApiController
    {
        /// <summary>
        /// Error prefix shared by every failure message from this controller.
        /// </summary>
        const string ERPreCode = "ERCODE: 200511";

        [HttpPost]
        public Response Get(HttpRequestMessage request)
        {
            return Helper.GetFrom<Token>(request, GetTokenResponse);
        }

        private Response GetTokenResponse(Token tkn, string thisServerInfo)
        {
            Response r = new Response();
            r.responseCode = 1;
            r.responseMessage = string.Format("{0} ER01 {1}{2}", ERPreCode, Environment.NewLine, "اطلاعات کامل نیست یا فرمت آن صحیح نیست");
            // UserCode, Password and ActionName are all required; Ip may be missing.
            if (tkn == null || string.IsNullOrEmpty(tkn.UserCode) || string.IsNullOrEmpty(tkn.Password) || string.IsNullOrEmpty(tkn.ActionName)) return r;
            // A JSON null Ip is changed to an empty string so GetToken always receives a string.
            if (tkn.Ip == null) tkn.Ip = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(tkn.UserCode)) tkn.UserCode = string.Empty;
                if (string.IsNullOrEmpty(tkn.Password)) tkn.Password = string.Empty;
                if (string.IsNullOrEmpty(tkn.ActionName)) tkn.ActionName = string.Empty;
                if (string.IsNullOrEmpty(tkn.Ip)) tkn.Ip = string.Empty;

                string token = ServiceUtiles.GetToken(tkn.UserCode, tkn.Password, tkn.ActionName, tkn.Ip);
                // An empty result and "-5" both give the invalid-token message.
                if (string.IsNullOrEmpty(token) || token == "-5")
                {
                    r.responseMessage = string.Format("{0} ER02 ER 81550: The Token is not valid.", ERPreCode);
                }
                else if (token == "-1")
                {
                    r.responseMessage = string.Format("{0} ER02 ER 81551: The UserCode/Password is not valid.", ERPreCode);
                }
                else if (token == "-2")
                {
                    r.responseMessage = string.Format("{0} ER02 ER 81552: The ActionName is not valid.", ERPreCode);
                }
                else if (token == "-3")
                {
                    // The codes "-3" and "-4" show the same text but keep their own numbers, 81553
                    // and 81554.
                    r.responseMessage = string.Format("{0} ER02 ER 81553: Please try again.", ERPreCode);
                }
                else if (token == "-4")
                {
                    r.responseMessage = string.Format("{0} ER02 ER 81554: Please try again.", ERPreCode);
                }
                else
                {
                    // On success the token string itself is sent back in responseMessage.
                    r.responseCode = 0;
                    r.responseMessage = token;
                }
            }
            catch (Exception ex)
            {
                // responseCode stays 1 from the default set above, so exceptions are reported as
                // failures.
                r.responseMessage = string.Format("{0} ER03 {1}{2}{1}{3}", ERPreCode, Environment.NewLine, ex.Message, ex.ToString());
            }

            return r;
        }
    }
}
