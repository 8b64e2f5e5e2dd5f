/*
 * Handles a POSTed EC_Multiple request: Helper.GetFrom parses the JSON body and finds the client
 * IP, then GetActionResponse checks the token and decodes the Base64 Data into a list of
 * WBS_Action. It tries a plain binary payload first and a zip-extracted one second, and passes the
 * first list it gets to Helper.CallWebAction. Every failure comes back as a Response with
 * responseCode 1 and a message prefixed by ERPreCode.
 */
using TORRITRA.BL.Helper;
using TORRITRA.BL.WBS;
using S2KSRV_VB.Models;
using System;
using TELVEVIO.IO.Helper;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace S2KSRV_VB.Controllers
{
    public class EC_MultipleController : ApiController
    {
        /// <summary>
        /// Prefix on each error message this controller builds; EC_SingleController uses a
        /// different code, so callers can tell which endpoint failed.
        /// </summary>
        const string ERPreCode = "ERCODE: 1093511";

        [HttpPost]
        public Response Get(HttpRequestMessage request)
        {
            return Helper.GetFrom<EC_Multiple>(request, GetActionResponse);
        }

        /// <summary>
        /// thisServerInfo is the remote IP (or an "ER: " text) that GetFrom found; it goes both to
        /// token validation and to the action run.
        /// </summary>
        private Response GetActionResponse(EC_Multiple dta, string thisServerInfo)
        {
            Exception exr = null;
            // The response starts as the ER01 failure, so every early return below hands it back
            // unchanged.
            Response r = new Response();
            r.responseCode = 1;
            r.responseMessage = string.Format("{0} ER01 {1}{2}", ERPreCode, Environment.NewLine, "اطلاعات کامل نیست یا فرمت آن صحیح نیست");
            if (dta == null || dta.Data == null || string.IsNullOrEmpty(dta.Token))
                return r;

            try
            {
                // A rejected token returns the same ER01 message as a missing field, so the two
                // cases look alike to the caller.
                if (!ServiceUtiles.ValidateToken(dta.Token, thisServerInfo))
                    return r;

                List<WBS_Action> waL = null;
                try
                {
                    // The `as` cast yields null for any other deserialized type, and the throw
                    // turns that into the zip fallback below.
                    waL = Helper.DeSeriallize(Convert.FromBase64String(dta.Data)) as List<WBS_Action>;

                    if (waL == null)
                        throw new Exception("WAL IS NULL");
                }
                catch (Exception ex)
                {
                    // Kept so that, if the fallback also fails, the first failure is still
                    // reported.
                    exr = ex;
                    try
                    {
                        waL = Helper.DeSeriallize(TELVEVIO.IO.Helper.Compressors.Zip.Extract(Convert.FromBase64String(dta.Data))) as List<WBS_Action>;
                        if (waL == null)
                            throw new Exception("WAL2 IS NULL");
                    }
                    catch (Exception ex2)
                    {
                        // The message holds the second failure's full text and the inner exception
                        // is the first one, so ER03 shows both.
                        exr = new Exception(ex2.ToString(), ex);
                    }
                }

                if (waL != null) return Helper.CallWebAction(waL, ref r, ERPreCode, thisServerInfo);

                // Reached only when waL is still null; the guard keeps `throw` from being given
                // null.
                if (exr == null) exr = new Exception("EXR IS NULL");

                throw exr;
            }
            catch (Exception ex)
            {
                r.responseCode = 1;
                // ER03 puts the exception message and its full text (with inner exceptions) after
                // the prefix, separated by blank lines.
                r.responseMessage = string.Format("{0} ER03 {1}{2}{1}{1}{1}{3}", ERPreCode, Environment.NewLine, ex.Message, ex.ToString());
            }

            return r;
        }
    }
}
