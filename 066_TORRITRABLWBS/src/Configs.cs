/*
 * Holds the service connection settings loaded per user and provides the HTTP calls that use them.
 * Configs.Instance caches one settings object shared by all callers for five minutes and retries
 * loading when nothing is cached yet. Load runs the stored procedure only when
 * BELDEVAN.ExecutedIsServer is true and otherwise forwards the call to the other side through
 * APSHelper. Helper then uses a loaded Configs in a fixed order: GetToken posts the credentials to
 * URL_Token, and DoListAction sends a batch of WBS_Action items carrying that token to
 * URL_EC_Multiple. Both calls expect a JSON reply with responseCode and responseMessage and turn
 * HTTP errors into exceptions whose text holds the response status and body.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TELVEVIO.IO.Helper;
using static TELVEVIO.IO.Helper.Compressors;
using System.Reflection;

namespace TORRITRA.BL.WBS
{
    /// <summary>
    /// A settings record filled from the first row returned by SP_LoadConfig; instances come from
    /// Load, and callers normally reach them through the cached Instance.
    /// </summary>
    [Serializable()]
    public class Configs : BASE
    {
        #region SP
        /// <summary>
        /// Stored procedure that Load runs on the server side to read the settings row.
        /// </summary>
        private const string SP_LoadConfig = "USP_A_WBS_VB_LOAD_Config";
        private const string CName = "A_WBS_VB";
        #endregion

        #region members
        #endregion

        #region properties

        /// <summary>
        /// Read-only endpoint fields. Nothing shown assigns them directly, so their values come
        /// only from FillBy when BaseConverter builds an instance from a data row.
        /// </summary>
        string uRL_Token;
        public string URL_Token
        {
            get { return uRL_Token; }
        }

        string uRL_EC_Multiple;
        public string URL_EC_Multiple
        {
            get { return uRL_EC_Multiple; }
        }

        string uRL_EC_Single;
        public string URL_EC_Single
        {
            get { return uRL_EC_Single; }
        }

        /// <summary>
        /// Credentials sent by Helper.GetToken; each stays an empty string unless FillBy fills it.
        /// </summary>
        public string UserCode { get { return userCode; } }
        public string Password { get { return password; } }
        public string ActionName { get { return actionName; } }
        #endregion

        #region methods

        private string userCode = string.Empty;
        private string password = string.Empty;
        private string actionName = string.Empty;


        #endregion

        #region Creation/Destruction
        public Configs() { }
        #endregion

        /// <summary>
        /// Returns the shared settings and reloads them when the cache is empty or more than 5
        /// minutes old. If a reload fails while an older instance is cached, the older instance is
        /// kept and returned. Only with an empty cache does it try Load up to three times and throw
        /// on the last failure.
        /// </summary>
        public static Configs Instance(int userId)
        {
            DateTime dt = DateTime.Now;
            // For example, when the last load ran at 10:00, a call at 10:04 returns the cached
            // object and a call at 10:06 reloads.
            if (_Instance == null || (dt - lstLoadTime).TotalMinutes > 5)
            {
                Configs instance = null;
                Exception ex = new Exception("Configs-Instance IS NULL");
                // Failures of this first attempt are swallowed, so a stale cached instance can
                // still be served.
                try { instance = Load(userId); }
                catch { }
                // The timestamp advances even when the load failed, so the next reload attempt
                // with a cached instance waits another 5 minutes.
                lstLoadTime = DateTime.Now;

                if (instance == null)
                {
                    // Extra retries run only when there is nothing to fall back on.
                    if ((_Instance == null))
                    {
                        try { instance = Load(userId); } catch { }

                        if (instance == null)
                        {
                            // Only this third attempt records its exception. If Load returns null
                            // without throwing, the generic "Configs-Instance IS NULL" exception
                            // created above is thrown instead.
                            try { instance = Load(userId); }
                            catch (Exception ex2) { ex = ex2; }

                            if (instance == null) { throw ex; }
                            else { _Instance = instance; }
                        }
                        else _Instance = instance;
                    }
                }
                else _Instance = instance;
            }

            return _Instance;
        }


        /// <summary>
        /// Shared cache for every caller of Instance, together with lstLoadTime.
        /// </summary>
        private static Configs _Instance { get; set; }
        /// <summary>
        /// Starts at type initialisation, but the first Instance call still loads because _Instance
        /// is null.
        /// </summary>
        private static DateTime lstLoadTime = DateTime.Now;
        /// <summary>
        /// On the server, reads the settings row for userId and returns null when no row comes back
        /// or conversion fails. On the client, forwards to the server-side method of the same name
        /// through APSHelper.Execute, so this method's name must stay in step with what the other
        /// side dispatches on.
        /// </summary>
        public static Configs Load(int userId)
        {

            if (BELDEVAN.ExecutedIsServer)
            {
                Configs cfg = null;

                List<SP_Parameter> sprams = new List<SP_Parameter>();
                sprams.Add(new SP_Parameter("@UserId", ParamType.Int, userId));
                sprams.Add(new SP_Parameter("@CName", ParamType.NVarChar, CName));

                DataContainer dc = DALCaller.DoExecute(10301, SP_LoadConfig, sprams);

                // Only the first row is used, even when the procedure returns several.
                if (dc != null && dc.Data.Count > 0)
                    cfg = BaseConverter(dc.AllRows()[0]);

                return cfg;
            }
            else { return APSHelper.Execute<Configs>(MethodBase.GetCurrentMethod().Name, new object[] { userId }) as Configs; }
        }

        /// <summary>
        /// Turns a data row into a Configs through FillBy; any failure during filling yields null
        /// rather than an exception.
        /// </summary>
        static Configs BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                Configs ret = new Configs();
                ret.FillBy(dr);
                return ret;
            }
            catch { return null; }
        }

    }

    /// <summary>
    /// HTTP helpers shared by the senders; each call builds its own WebClient and disposes it
    /// afterwards.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Client preset to UTF-8 with a JSON content-type header, which both POST calls rely on.
        /// </summary>
        public static WebClient getNewWebClient()
        {
            return new WebClient
            {
                Encoding = Encoding.UTF8,
                Headers = 
                {
                    {"content-type","application/json"},
                },
            };
        }
        /// <summary>
        /// Extracts the HTTP status code, status description, content type and response body from a
        /// WebException carrying an HttpWebResponse. For any other exception, or when there is no
        /// response, it returns an empty string, which callers take as the signal to rethrow the
        /// original exception.
        /// </summary>
        public static string GetStreemFromEx(Exception ex)
        {
            string ret = string.Empty;
            try
            {
                WebException wex = ex as WebException;
                if (wex != null)
                {
                    WebResponse wr = wex.Response;
                    if (wr != null)
                    {
                        HttpWebResponse wr2 = wr as HttpWebResponse;
                        if (wr2 != null)
                        {
                            // Status and body are read in separate try blocks, so a failure
                            // reading one does not lose the other.
                            try
                            {
                                ret += string.Format("{0}Status Code : {1}{0}Status Description: {2}{0}Status ContentType: {3}"
                                   , Environment.NewLine
                                   , (int)wr2.StatusCode
                                   , wr2.StatusDescription == null ? "" : wr2.StatusDescription
                                   , wr2.ContentType == null ? "" : wr2.ContentType
                                   );
                            }
                            catch { }

                            try
                            {
                                string stream = null;

                                using (var sr = new StreamReader(wr2.GetResponseStream(), Encoding.UTF8))
                                { stream = sr.ReadToEnd(); }

                                if (stream != null)
                                {
                                    ret += string.Format("{0}Stream: {1}"
                                        , Environment.NewLine
                                        , stream
                                        );
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            catch (Exception ex2) { ret = ex2.ToString(); }
            return ret;
        }

        /// <summary>
        /// Posts UserCode, Password, ActionName and the client machine data as JSON to URL_Token
        /// and returns the token. A responseCode of "0" or "false" (in any case) returns
        /// responseMessage. Any other code with a message throws "code: message". A reply without
        /// responseCode is returned unchanged, and a null cfg returns an empty string.
        /// </summary>
        public static string GetToken(Configs cfg)
        {
            string result = string.Empty;
            if (cfg == null)
                return result;

            // The anonymous type's member names become the JSON property names the token service
            // receives.
            var o = new { cfg.UserCode, cfg.Password, cfg.ActionName, ClientMachineData = BELDEVAN.GetClientMachineData() };

            try
            {
                using (WebClient c = getNewWebClient())
                {
                    result = c.UploadString(cfg.URL_Token, "POST", JsonConvert.SerializeObject(o));

                    if (!string.IsNullOrEmpty(result))
                    {
                        // Parsing in two steps also handles a reply that is itself a JSON string:
                        // DeserializeObject yields a string value whose ToString is the inner
                        // JSON, which JObject.Parse then reads as an object.
                        object oj = JsonConvert.DeserializeObject(result);
                        if (oj != null)
                        {
                            JObject rsObj = JObject.Parse(oj.ToString());
                            if (rsObj != null)
                            {
                                JToken rc = rsObj["responseCode"];
                                JToken rm = rsObj["responseMessage"];

                                if (rc != null)
                                {
                                    if (rc.ToString() == "0" || rc.ToString().ToLower() == "false")
                                    {
                                        if (rm != null)
                                            result = rm.ToString();
                                    }
                                    else
                                    {
                                        if (rm != null)
                                            throw new Exception(string.Format("{0}: {1}", rc.ToString(), rm.ToString()));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception is rethrown when it carries no HTTP details; otherwise a
                // new exception holds only the status and body text.
                string str = GetStreemFromEx(ex);

                if (string.IsNullOrEmpty(str))
                    throw ex;
                else
                    throw new Exception(str);
            }
            return result;
        }

        /// <summary>
        /// Sends every action in one POST and returns one DataContainer per action. The first
        /// action's Token authorises the whole batch, so at least one action with a token is
        /// required. Every path inside the request either returns or throws.
        /// </summary>
        public static List<DataContainer> DoListAction(Configs cfg, List<WBS_Action> lwa)
        {
            List<DataContainer> ret = new List<DataContainer>();

            if (cfg == null)
                throw new Exception("ER 1125149: CFG IS NULL");

            if (lwa == null || lwa.Count == 0 || lwa[0] == null || string.IsNullOrEmpty(lwa[0].Token))
                throw new Exception("ER 1125151: LWA IS NULL");

            // Data is the list serialised, zipped and Base64-encoded; Count lets the receiver
            // check the number of items.
            var o = new
            {
                lwa[0].Token,
                lwa.Count,
                Data = Convert.ToBase64String(Zip.Compress(Serializer.Serialize(lwa)))
            };

            string result = string.Empty;

            try
            {
                using (WebClient c = getNewWebClient())
                {
                    result = c.UploadString(cfg.URL_EC_Multiple, "POST", JsonConvert.SerializeObject(o));

                    if (!string.IsNullOrEmpty(result))
                    {
                        object oj = JsonConvert.DeserializeObject(result);
                        if (oj != null)
                        {
                            JObject rsObj = JObject.Parse(oj.ToString());
                            if (rsObj != null)
                            {
                                JToken rc = rsObj["responseCode"];
                                JToken rm = rsObj["responseMessage"];

                                if (rc != null)
                                {
                                    // On success responseMessage must hold Base64 text of a
                                    // zipped, serialised List<DataContainer>, decoded in the
                                    // reverse order of the request.
                                    if (rc.ToString() == "0" || rc.ToString().ToLower() == "false")
                                    {
                                        if (rm != null)
                                        {
                                            result = rm.ToString();

                                            if (!string.IsNullOrEmpty(result))
                                            {
                                                ret = Serializer.DeSeriallize(Zip.Extract(Convert.FromBase64String(result))) as List<DataContainer>;
                                                if (ret == null)
                                                    throw new Exception("ER 11251890: RS IS EMPTY");

                                                return ret;
                                            }
                                            else
                                                throw new Exception("ER 11251920: RSS IS EMPTY");
                                        }
                                        else
                                            throw new Exception("ER 11251950: JRC IS EMPTY");
                                    }
                                    else
                                    {
                                        // A failure code with a null message falls through to the
                                        // final exception below.
                                        if (rm != null)
                                            throw new Exception(string.Format("ER 11252000: {0}: {1}", rc.ToString(), rm.ToString()));
                                    }
                                }
                                else
                                    throw new Exception("ER 11252030: JRC IS EMPTY");
                            }
                            else
                                throw new Exception("ER 11252070: JRS IS EMPTY");
                        }
                        else
                            throw new Exception("ER 11252100: ORST IS EMPTY");
                    }
                    else
                        throw new Exception("ER 11252120: RST IS EMPTY");
                }
            }
            catch (Exception ex)
            {
                string str = GetStreemFromEx(ex);

                if (string.IsNullOrEmpty(str))
                    throw ex;
                else
                    throw new Exception(str);
            }

            // Reached only when responseCode reports failure and responseMessage is missing.
            throw new Exception("ER 11252240: RESULT IS EMPTY");
        }


    }
}
