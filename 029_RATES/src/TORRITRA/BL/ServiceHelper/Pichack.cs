/*
 * Posts pending cheque records to an external issuing service over HTTPS and stores each response.
 * SendData loads the cheques through LoadData, which folds one-row-per-receiver results into
 * cheques with receiver lists. It then gets a bearer token from GetToken using the settings from
 * config.Load, serializes each cheque to JSON and posts it. Each response is written back through
 * setters that raise mustSave, and SaveData then stores only the changed records. The static
 * constructor sets the process-wide security protocol before the first request, and any error it
 * hits is kept in sbEx00 and shown in the token diagnostics. The data methods run their stored
 * procedure on the server and elsewhere forward the call by method name through APSHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Security;
using System.Security.Authentication;
using System.IO;

namespace TORRITRA.BL.ServiceHelper
{
    /// <summary>
    /// One cheque to post. Its fields are filled from the load procedure's rows. After loading,
    /// only Done, DoneDateTime and Result change, through setters that mark the record for saving.
    /// </summary>
    [Serializable]
    public class Pichack : TELVEVIO.DATA.Types.BASE
    {

        #region private - Constatnt
        /// <summary>
        /// Returns one row per cheque and receiver pair for the user; LoadData groups these rows by
        /// Id.
        /// </summary>
        private const string SP_LOAD = "USP_LINK_WBS_PICHACK_LOAD_DataToSend";
        /// <summary>
        /// Receives Id, Done, DoneDateTime and Result for each changed record through
        /// DALCaller.ListAction.
        /// </summary>
        private const string SP_SAVE = "USP_LINK_WBS_PICHACK_Save_DataSent";


        /// <summary>
        /// Shared by all callers for the life of the process. The static constructor and the
        /// protocol getters only ever append to it, and every GetToken diagnostic text copies it.
        /// </summary>
        static StringBuilder sbEx00 = new StringBuilder();
        /// <summary>
        /// Runs once per process before the first use of the type, and sets the protocol for every
        /// outgoing connection in the application domain. Failures are only recorded in sbEx00,
        /// which GetToken copies into its error text.
        /// </summary>
        static Pichack()
        {
            try
            {
                // Tls12 reads _Tls12 and casts it. On success this replaces the protocol setting
                // for every other outgoing connection in the process as well.
                ServicePointManager.SecurityProtocol = Tls12;
            }
            catch (Exception e01)
            {
                sbEx00.Append("ex01: "); sbEx00.Append(Environment.NewLine);
                sbEx00.Append(e01); sbEx00.Append(Environment.NewLine);
                sbEx00.Append(Environment.NewLine);
                try
                {
                    // Reached only when the first assignment throws. If this combined value also
                    // fails, the protocol stays as it was and both errors stay in sbEx00.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
                }
                catch (Exception e02)
                {
                    sbEx00.Append("ex02: "); sbEx00.Append(Environment.NewLine);
                    sbEx00.Append(e02); sbEx00.Append(Environment.NewLine);
                    sbEx00.Append(Environment.NewLine);
                }
            }
        }


        /// <summary>
        /// Gives the TLS 1.2 member of SslProtocols; its catch returns Tls instead and records the
        /// error in sbEx00.
        /// </summary>
        public static SslProtocols _Tls12
        {
            get
            {
                try
                {
                    return SslProtocols.Tls12;
                }
                catch (Exception e04)
                {
                    sbEx00.Append("ex04: "); sbEx00.Append(Environment.NewLine);
                    sbEx00.Append(e04);
                    sbEx00.Append(Environment.NewLine);
                    sbEx00.Append(Environment.NewLine);
                    return SslProtocols.Tls;
                }
            }

        }
        /// <summary>
        /// Casting SslProtocols to SecurityProtocolType works because both enums give TLS 1.2 the
        /// same numeric value.
        /// </summary>
        public static SecurityProtocolType Tls12
        {
            get
            {
                try
                {
                    return (SecurityProtocolType)_Tls12;
                }
                catch (Exception e05)
                {
                    sbEx00.Append("ex05: "); sbEx00.Append(Environment.NewLine);
                    sbEx00.Append(e05);
                    sbEx00.Append(Environment.NewLine);
                    sbEx00.Append(Environment.NewLine);
                    return SecurityProtocolType.Tls;
                }
            }
        }
        #endregion


        //============================================ private
        #region private - fields ......

        private Int64 id = -1;
        /// <summary>
        /// Raised by the Done, DoneDateTime and Result setters; SaveData's server path sends only
        /// records where it is set.
        /// </summary>
        private bool mustSave;
        private Int64 amount;
        private string description = "";
        /// <summary>
        /// Stored with slashes; SendData removes every slash before sending, so a value like AB/CD
        /// goes out as ABCD.
        /// </summary>
        private string dueDate = "";
        /// <summary>
        /// Sent in the request as a string, not as a number.
        /// </summary>
        private Int64 sayadId;
        private bool done;
        /// <summary>
        /// Empty until a response supplies it; a 400 response sets it back to empty.
        /// </summary>
        private string doneDateTime = "";
        /// <summary>
        /// Empty until a response is parsed. After sending, an empty result keeps the record out of
        /// the save list.
        /// </summary>
        private string result = "";
        private string organizationNationalCode = "00000000000";
        /// <summary>
        /// Created on the first read of DetailList, so that property never returns null.
        /// </summary>
        private List<PichackDetail> detailList;
        #endregion


        //============================================ constructor



        #region Instance - Constructor

        public Pichack()
        {

        }

        /// <summary>
        /// Builds a cheque in memory with Id left at -1. Such a cheque can be posted, but
        /// SendData's save filter (Id above zero) never stores its response.
        /// </summary>
        public Pichack(Int64 amount, string description, string dueDate, Int64 sayadId, List<PichackDetail> detailList)
        {
            this.amount = amount;
            this.description = description;
            this.dueDate = dueDate;
            this.sayadId = sayadId;
            this.detailList = detailList;
        }

        #endregion


        //============================================ properties
        #region Instance Properties

        private Int64 Id { get { return id; } }
        private bool MustSave { get { return mustSave; } }
        private Int64 Amount { get { return amount; } }
        private string Description { get { return description; } }
        private string DueDate { get { return dueDate; } }
        private Int64 SayadId { get { return sayadId; } }

        /// <summary>
        /// Setters of Done, DoneDateTime and Result raise mustSave only on a real change, so
        /// SaveData writes just the records the response altered.
        /// </summary>
        private bool Done
        {
            get { return done; }
            set
            {
                if (done == value) { return; }
                mustSave = true;
                done = value;
            }
        }
        private string DoneDateTime
        {
            get { return doneDateTime; }
            set
            {
                // Strings are compared by value, so writing the same text again does not mark the
                // record.
                if (doneDateTime == value) { return; }
                mustSave = true;
                doneDateTime = value;
            }
        }
        private string Result
        {
            get { return result; }
            set
            {
                if (result == value) { return; }
                mustSave = true;
                result = value;
            }
        }
        private string OrganizationNationalCode { get { return organizationNationalCode; } }

        /// <summary>
        /// SendData reads this for every cheque and LoadData adds to it; both rely on the lazy
        /// creation below.
        /// </summary>
        public List<PichackDetail> DetailList
        {
            get
            {
                if (detailList == null)
                {
                    detailList = new List<PichackDetail>();
                }
                return detailList;
            }
        }


        #endregion



        //============================================ Methods
        #region static LoadDataAndSend

        public static void SendData(int userId)
        {
            // Returns quietly when nothing is pending, so no token is requested for an empty run.
            List<Pichack> lst = LoadData(userId);
            if (lst == null || lst.Count == 0) { return; }

            // The list is non-empty here, so the overload skips its own load.
            SendData(userId, lst);
        }

        #endregion
        #region static SendData


        /// <summary>
        /// Posts each given cheque, writes the response back into it, saves changed records that
        /// have an Id, and throws one combined exception if anything failed. A null list is
        /// replaced by LoadData's result, and an empty list returns before the configuration or
        /// token is loaded.
        /// </summary>
        public static void SendData(int userId, List<Pichack> dataToSend)
        {
            if (dataToSend == null) { dataToSend = LoadData(userId); }
            if (dataToSend == null || dataToSend.Count == 0) { return; }
            // This can be null; GetToken then tries the load again on its own.
            var cfg = config.Load(); //... get config
            // One token is requested per run and reused for every cheque in it.
            var token = GetToken(cfg);//... load token
            // A token with an empty access token or an attached error stops the run before any
            // cheque is posted; the inner error is kept as the inner exception when there is one.
            if (token == null || token.Access_Token == null || token.Access_Token == "" || token.EX_ERROR != null)
            {
                if (token == null || token.EX_ERROR == null)
                    throw new Exception("Error Get Token");
                throw new Exception(string.Format("Error Get Token: {0}", ((Exception)token.EX_ERROR).Message), (Exception)token.EX_ERROR);
            }
            // RequestData Prepare
            var dicKyPair = new Dictionary<Pichack, string>();
            object[] details;
            PichackDetail pichackDetail;
            object issueResultIssue;

            // Each cheque becomes one JSON body built from anonymous objects, and their property
            // names become the JSON field names.
            foreach (var sayad in dataToSend)
            {
                // One receiver entry per detail, in DetailList order.
                details = new object[sayad.DetailList.Count];
                for (int i = 0; i < sayad.DetailList.Count(); i++)
                {
                    pichackDetail = sayad.DetailList[i];
                    // An idType of 0 is sent as 1, and any other value is sent unchanged; shahabId
                    // is always sent empty.
                    details[i] = new
                    {
                        idCode = pichackDetail.IdCode,
                        idType = (pichackDetail.IdType == 0 ? 1 : pichackDetail.IdType),
                        name = pichackDetail.Name,
                        shahabId = ""
                    };
                }
                // amount stays a JSON number, while sayadId is sent as text.
                issueResultIssue = new
                {
                    amount = sayad.Amount,
                    description = sayad.Description,
                    dueDate = sayad.DueDate.Replace("/", ""),
                    sayadId = sayad.SayadId.ToString(),
                    receivers = details
                };
                // Keyed by the Pichack instance, so responses are written back to the same object
                // that is later passed to SaveData.
                dicKyPair.Add(sayad, JsonConvert.SerializeObject(issueResultIssue));
            }
            if (dicKyPair.Count == 0) { return; }
            // request ok, then send
            #region web client
            StringBuilder logHerr = new StringBuilder();
            // logHerr collects the request settings and the outcome of each cheque for the whole
            // run. It is used only as the message of the final exception.
            logHerr.Append(Environment.NewLine);
            logHerr.Append("=======================================================");
            logHerr.Append(Environment.NewLine);
            logHerr.Append("URL: ");
            logHerr.Append(cfg.Issue_URL);
            logHerr.Append(Environment.NewLine);
            logHerr.Append("ContentType: ");
            logHerr.Append("application/json");
            logHerr.Append(Environment.NewLine);
            // The token is masked here because this text becomes the message of the thrown
            // exception.
            logHerr.Append("Token: ");
            logHerr.Append("***");
            logHerr.Append(Environment.NewLine);
            logHerr.Append("TerminalName: ");
            // The configured client id goes out both here as the TerminalName header and as
            // client_id in the token request.
            logHerr.Append(cfg.Client_Id);
            logHerr.Append(Environment.NewLine);
            logHerr.Append("BranchCode: ");
            logHerr.Append("2000");
            logHerr.Append(Environment.NewLine);

            // Holds the latest error of the run. Any non-null value makes the method throw after
            // saving, with this as the inner exception.
            Exception exLast = null;
            try
            {
                // Cheques are posted one at a time in the dictionary's order. A failure on one is
                // recorded and the loop moves on to the next.
                foreach (var kp in dicKyPair)
                {
                    // sbEr and hasError belong to one cheque; sbEr is added to logHerr only when
                    // hasError is set.
                    StringBuilder sbEr = new StringBuilder();
                    bool hasError = false;
                    #region proc for WebUpload
                    using (var wc = new WebClient())
                    {
                        try
                        {
                            // Every posted JSON body is logged, so the final exception message
                            // includes all bodies sent in the run.
                            logHerr.Append("Value: ");
                            logHerr.Append(kp.Value);
                            logHerr.Append(Environment.NewLine);
                            // UTF-8 is set so that non-ASCII names and descriptions are encoded
                            // correctly in the request body.
                            wc.Encoding = System.Text.Encoding.UTF8;

                            wc.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                            // The access token from GetToken is sent as a bearer credential on
                            // every request.
                            wc.Headers.Add(HttpRequestHeader.Authorization, string.Format("Bearer {0}", token.Access_Token));
                            wc.Headers.Add("TerminalName", cfg.Client_Id);
                            wc.Headers.Add("BranchCode", "2000");

                            // Each cheque is posted with its own WebClient, so the headers set
                            // above never pile up across requests.
                            string response = wc.UploadString(cfg.Issue_URL, "POST", kp.Value);
                            try
                            {
                                // The first parse reads the fields straight from the top-level
                                // response object.
                                var respJson = JObject.Parse(response);
                                // A missing doneDateTime becomes an empty string.
                                kp.Key.DoneDateTime = respJson["doneDateTime"] == null ? "" : respJson["doneDateTime"].ToString();
                                // A missing done field counts as false; a value that is not true
                                // or false throws and is caught just below.
                                kp.Key.Done = bool.Parse((respJson["done"] == null ? "false" : respJson["done"].ToString()));
                                // A missing result field falls back to the whole response text, so
                                // a parsed response without that field still leaves Result
                                // non-empty when the text is non-empty.
                                kp.Key.Result = respJson["result"] == null ? response : respJson["result"].ToString();

                                logHerr.Append("OK");
                                logHerr.Append(Environment.NewLine);

                            }
                            catch (Exception ex)
                            {
                                // This failure is not final; the second pass below may still fill
                                // the fields.
                                hasError = true;
                                sbEr.Append("OK ex:"); sbEr.Append(Environment.NewLine);
                                sbEr.Append(ex); sbEr.Append(Environment.NewLine);
                            }
                            // Some responses arrive as a JSON string that itself holds escaped
                            // JSON, so the first parse finds no fields; this second pass unescapes
                            // the text, deserializes it and parses the inner object again.
                            if (string.IsNullOrEmpty(kp.Key.Result) || !kp.Key.Done)
                            {
                                // A response that was parsed and read as not done also goes
                                // through this pass. For a plain JSON object with no escape
                                // sequences, it yields the same fields again.
                                try
                                {
                                    // response itself is replaced here, so any fallback Result set
                                    // after this point holds the unescaped text.
                                    response = Regex.Unescape(response);
                                    var outPut = JsonConvert.DeserializeObject(response);
                                    JObject o = JObject.Parse(outPut.ToString());
                                    kp.Key.DoneDateTime = o["doneDateTime"] == null ? "" : o["doneDateTime"].ToString();
                                    // JToken renders a JSON boolean as True or False, and
                                    // bool.Parse accepts both because it ignores case.
                                    kp.Key.Done = bool.Parse((o["done"] == null ? "false" : o["done"].ToString()));
                                    kp.Key.Result = o["result"] == null ? response : o["result"].ToString();
                                }
                                catch (Exception ex)
                                {
                                    hasError = true;
                                    sbEr.Append("OK ex 2:"); sbEr.Append(Environment.NewLine);
                                    sbEr.Append(ex); sbEr.Append(Environment.NewLine);
                                }
                            }
                            // When neither parse yields a result, the raw response is stored as
                            // the result and the cheque is marked done, so it still passes the
                            // save filter and is not posted again; the run is still reported as
                            // failed.
                            if (string.IsNullOrEmpty(kp.Key.Result))
                            {
                                hasError = true;
                                // This replaces any exLast left by an earlier cheque, so the inner
                                // exception names only the latest failure, while logHerr keeps
                                // them all.
                                exLast = new Exception("kp.Key.Result IS NULL");
                                sbEr.Append(Environment.NewLine);
                                sbEr.Append("response: "); sbEr.Append(Environment.NewLine); sbEr.Append(response);
                                sbEr.Append(Environment.NewLine);
                                sbEr.Append("Done: "); sbEr.Append(Environment.NewLine); sbEr.Append(kp.Key.Done);
                                sbEr.Append(Environment.NewLine);
                                sbEr.Append("Result: "); sbEr.Append(Environment.NewLine); sbEr.Append(kp.Key.Result);
                                sbEr.Append("DoneDateTime: "); sbEr.Append(Environment.NewLine); sbEr.Append(kp.Key.DoneDateTime);
                                sbEr.Append(Environment.NewLine);
                                sbEr.Append(Environment.NewLine);
                                sbEr.Append("=======================================================");
                                sbEr.Append(Environment.NewLine);

                                // At this point response holds the unescaped text, unless
                                // Regex.Unescape itself threw.
                                kp.Key.Result = response;
                                kp.Key.Done = true;
                            }

                        }
                        catch (Exception ex)
                        {

                            // Reached mainly from UploadString. WebClient raises non-success HTTP
                            // statuses as WebException with a ProtocolError status.
                            hasError = true;
                            if (ex is WebException)
                            {
                                // Response değerini anlayabilmek için exception'ı WebException type'ına çeviriyoruz.
                                WebException webException = (WebException)ex;
                                try
                                {
                                    // The stream reader below uses its own UTF-8 setting, not this
                                    // one.
                                    wc.Encoding = System.Text.Encoding.UTF8;
                                }
                                catch { }
                                try
                                {
                                    string cont = "";
                                    // sc starts at OK, so the 400 check below only passes when a
                                    // protocol error supplied a real status.
                                    var sc = HttpStatusCode.OK;
                                    // Hatanın türü Protocol hatası ise..
                                    if (webException.Status == WebExceptionStatus.ProtocolError)
                                    {
                                        // WebException'ın response değerini HttpWebResponse tipine çeviriyoruz.
                                        var httpWebResponse = webException.Response as HttpWebResponse;
                                        if (httpWebResponse != null)
                                        {
                                            sc = httpWebResponse.StatusCode;
                                            sbEr.Append(Environment.NewLine);
                                            sbEr.Append(string.Format("Status Code: {0}", httpWebResponse.StatusCode));
                                            sbEr.Append(Environment.NewLine);

                                            sbEr.Append(string.Format("Status Description: {0}", httpWebResponse.StatusDescription));
                                            sbEr.Append(Environment.NewLine);

                                            // The error body is read and unescaped so a 400
                                            // response can still be judged by the check that
                                            // follows.
                                            using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.UTF8, true))
                                            {
                                                // The reader detects a byte order mark if there is
                                                // one and otherwise reads UTF-8.
                                                cont = Regex.Unescape(streamReader.ReadToEnd());

                                                sbEr.Append(string.Format("Content: {0}", cont));
                                                sbEr.Append(Environment.NewLine);

                                            }
                                        }
                                        else
                                        {
                                            sbEr.Append(Environment.NewLine);
                                            sbEr.Append("HttpWebResponse is NULL");
                                            sbEr.Append(Environment.NewLine);
                                        }
                                    }
                                    // A 400 body with RGL300 and any other 400 body both end with
                                    // a non-empty Result, so either one is saved; they differ only
                                    // in Done. Any other status, or a 400 with an empty body,
                                    // leaves the three fields as they were.
                                    if (cont != "" && sc == HttpStatusCode.BadRequest)
                                    {
                                        kp.Key.DoneDateTime = "";
                                        // A 400 response whose body carries the info code RGL300
                                        // leaves the cheque not done; any other 400 body marks it
                                        // done, with the body stored as the result so it is saved.
                                        kp.Key.Done = !cont.Contains("\"info\":\"RGL300\"");
                                        kp.Key.Result = cont;
                                    }
                                }
                                catch { }
                            }

                            // The original exception is kept even after a 400 body was recorded,
                            // so a handled 400 still makes the run throw.
                            exLast = ex;
                            sbEr.Append("ERROR: "); sbEr.Append(ex.Message);
                            sbEr.Append(ex); sbEr.Append(Environment.NewLine);
                            sbEr.Append("=======================================================");
                            sbEr.Append(Environment.NewLine);
                        }
                    }
                    if (hasError)
                    {
                        // Only failed cheques add their details; a successful cheque leaves just
                        // its body and OK in the log.
                        logHerr.Append(sbEr.ToString());
                        logHerr.Append(Environment.NewLine);
                        // A cheque that failed without setting exLast still forces the final
                        // throw.
                        if (exLast == null) { exLast = new Exception("HERR-sbERs"); }
                    }
                    #endregion
                }

            }

            catch (Exception ex)// web WebClient Exception
            {
                // Reached only when something escapes the per-cheque catch. That ends the loop
                // early, so the remaining cheques are not posted in this run, but results already
                // written are still saved below.
                exLast = ex;
                logHerr.Append("ERROR: "); logHerr.Append(ex.Message);
                logHerr.Append(ex); logHerr.Append(Environment.NewLine);
                logHerr.Append("=======================================================");
                logHerr.Append(Environment.NewLine);
            }


            // Saving runs even when posting failed, so responses already received are stored
            // before the combined exception is thrown.
            try
            {
                #region Save outPut
                // Only rows loaded from the database (Id above zero) that got a non-empty result
                // are saved; cheques that failed before any result was set keep their pending
                // state in the database.
                var lstSave = dataToSend.Where(x => x.Id > 0 && !string.IsNullOrEmpty(x.Result)).ToList();
                if (lstSave.Count > 0)
                {
                    SaveData(lstSave);
                }
                #endregion
            }
            catch (Exception ex02)
            {
                // A save failure replaces exLast, so the inner exception becomes the save error
                // while logHerr still holds the posting log.
                exLast = ex02;
                logHerr.Append("ERROR: "); logHerr.Append(ex02.Message);
                logHerr.Append(ex02); logHerr.Append(Environment.NewLine);
                logHerr.Append("=======================================================");
                logHerr.Append(Environment.NewLine);
            }
            // All per-cheque failures are gathered into one exception thrown after saving, so one
            // bad cheque neither stops the rest from being sent nor blocks saving the ones that
            // succeeded.
            if (exLast != null)
            {
                // The message carries the whole run log, including every posted JSON body and the
                // response text of each failed cheque.
                throw new Exception(logHerr.ToString(), exLast);
            }
            #endregion
        }
        #endregion
        #region static GetToken

        /// <summary>
        /// Never throws: any failure is returned in EX_ERROR with ResponseTime set, and the caller
        /// must check for it.
        /// </summary>
        public static token GetToken(config cfg)
        {
            // A new token object is built on every call; nothing is kept between runs.
            token token = new token();
            try
            {
                // If this load also gives null, the next access throws, and the error comes back
                // in EX_ERROR.
                if (cfg == null) { cfg = config.Load(); }

                // On success, ResponseTime keeps this value from before the request; only the
                // failure path sets it again.
                token.RequestTime = DateTime.Now;
                token.ResponseTime = DateTime.Now;
                token.Request = cfg.ToRequestFormat();
                token.RequestTime = DateTime.Now;

                StringBuilder sbER = new StringBuilder();
                #region proc for WebUpload
                using (var wc = new WebClient())
                {
                    try
                    {
                        // The diagnostic text starts with the static constructor's errors, the
                        // active protocol and the token URL. It is used only if the request fails.
                        sbER.Append("sbEx00: "); sbER.Append(Environment.NewLine);
                        sbER.Append(sbEx00); sbER.Append(Environment.NewLine);
                        sbER.Append(Environment.NewLine);
                        sbER.Append("SecurityProtocol: "); sbER.Append(Environment.NewLine);
                        sbER.Append(ServicePointManager.SecurityProtocol); sbER.Append(Environment.NewLine);
                        sbER.Append(Environment.NewLine);
                        sbER.Append("Token_URL: "); sbER.Append(Environment.NewLine);
                        sbER.Append(cfg.Token_URL); sbER.Append(Environment.NewLine);
                        sbER.Append(Environment.NewLine);
                        wc.Headers.Add(HttpRequestHeader.ContentType, "application/x-www-form-urlencoded");

                        // Sends a form-encoded request built from grant type, client id and
                        // secret.
                        string response = wc.UploadString(cfg.Token_URL, "POST", token.Request);
                        // The response is deserialized and then parsed again as a JObject; for a
                        // plain JSON object both steps give the same fields.
                        var outPut = JsonConvert.DeserializeObject(response);

                        JObject o = JObject.Parse(outPut.ToString());
                        // A missing access_token becomes empty, which SendData treats as a failed
                        // token.
                        token.Access_Token = (o["access_token"] == null ? "" : o["access_token"].ToString());
                        token.Token_Type = (o["token_type"] == null ? "" : o["token_type"].ToString());
                        // A missing or unreadable expires_in becomes -1.
                        token.Expires_In = TELVEVIO.DATA.Utils.Convertors.GetInt32(o["expires_in"], -1);
                        token.Scope = (o["scope"] == null ? "" : o["scope"].ToString());
                    }
                    catch (Exception exWeb)
                    {
                        sbER.Append("ex2: "); sbER.Append(Environment.NewLine);
                        sbER.Append(exWeb); sbER.Append(Environment.NewLine);
                        sbER.Append(Environment.NewLine);
                        if (exWeb is WebException)
                        {
                            // Response değerini anlayabilmek için exception'ı WebException type'ına çeviriyoruz.
                            WebException webException = (WebException)exWeb;
                            try
                            {
                                wc.Encoding = System.Text.Encoding.UTF8;
                            }
                            catch { }
                            try
                            {
                                // Hatanın türü Protocol hatası ise..
                                if (webException.Status == WebExceptionStatus.ProtocolError)
                                {
                                    // WebException'ın response değerini HttpWebResponse tipine çeviriyoruz.
                                    var httpWebResponse = webException.Response as HttpWebResponse;
                                    // The status, its description and the response body are
                                    // appended when the error carries an HTTP response.
                                    if (httpWebResponse != null)
                                    {
                                        sbER.Append(Environment.NewLine);
                                        sbER.Append(string.Format("Status Code: {0}", httpWebResponse.StatusCode));
                                        sbER.Append(Environment.NewLine);sbER.Append(Environment.NewLine);

                                        sbER.Append(string.Format("Status Description: {0}", httpWebResponse.StatusDescription));
                                        sbER.Append(Environment.NewLine);sbER.Append(Environment.NewLine);

                                        // Unlike SendData's error path, this body is appended as
                                        // read, without unescaping.
                                        using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), System.Text.Encoding.UTF8))
                                        {
                                            sbER.Append(string.Format("Content: {0}", streamReader.ReadToEnd()));
                                            sbER.Append(Environment.NewLine);sbER.Append(Environment.NewLine);
                                        }
                                    }
                                    else
                                    {
                                        sbER.Append(Environment.NewLine);
                                        sbER.Append("HttpWebResponse is NULL");
                                        sbER.Append(Environment.NewLine);sbER.Append(Environment.NewLine);
                                    }
                                }
                            }
                            catch (Exception ex3)
                            {
                                // An error while reading the error body is added to the same text
                                // instead of replacing the original error.
                                sbER.Append("ex3: "); sbER.Append(Environment.NewLine);
                                sbER.Append(ex3); sbER.Append(Environment.NewLine);
                                sbER.Append(Environment.NewLine);
                            }
                        }
                        // Rethrown with the whole diagnostic text so the outer catch stores it in
                        // EX_ERROR.
                        throw new Exception(sbER.ToString());
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Marks when the failure was caught.
                token.ResponseTime = DateTime.Now;
                // The result of BELDEVAN.Client.GetStreemFromHTTPEx is what callers see in
                // EX_ERROR. SendData takes its Message for the text of its own exception.
                token.EX_ERROR = RATES.BL.Helper.BELDEVAN.Client.GetStreemFromHTTPEx(ex);
            }

            return token;
        }
        #endregion


        //============================================ DB Methds
        #region Static DB Methds

        #region static LoadData
        public static List<Pichack> LoadData(int userId)
        {
            // On the server this becomes an empty list when no rows come back. On the remote path
            // it is null when the return is not a List of Pichack.
            List<Pichack> result = null;
            // On the server the procedure is run directly; elsewhere the same method is invoked
            // remotely by name, so renaming it breaks that call.
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                result = new List<Pichack>();
                TELVEVIO.DATA.Types.DataContainer dataContainer = RATES.DAL.Helper.DALCaller.DoExecute(
                                                               RATES.DAL.Common.Enums.ConnectionType.DATAACQ, Pichack.SP_LOAD,
                                                               new TELVEVIO.DATA.Types.SP_Parameter("@UserId", TELVEVIO.DATA.Types.ParamType.Int, userId )
                                                               );
                if (dataContainer == null || dataContainer.Data.Count == 0) { return result; }
                Pichack p = null;
                PichackDetail pd = null;
                Dictionary<long, Pichack> dic = new Dictionary<long, Pichack>();
                Pichack dicP = null;

                // Rows are read in the order returned, so each cheque's receivers keep the
                // procedure's row order. The result keeps the order in which each Id first
                // appears.
                dataContainer.AllRows().ForEach(dr =>
                {
                    try
                    {
                        // Each row holds one cheque together with one receiver. The dictionary
                        // keeps the first cheque seen per Id, and later rows with the same Id add
                        // their receiver to that cheque, so each cheque appears once in the result.
                        p = new Pichack(); p.FillBy(dr);
                        // TryGetValue sets dicP to null for a new Id; that null is what lets the
                        // check after the try add the cheque only once.
                        if (!dic.TryGetValue(p.Id, out dicP))
                        {
                            dic.Add(p.Id, p);
                        }
                        else
                        {
                            p = dicP;
                        }

                        // The same row also fills a receiver, so every row adds one detail,
                        // including a cheque's first row.
                        pd = new PichackDetail(); pd.FillBy(dr);
                        if (pd != null)
                        {
                            p.DetailList.Add(pd);
                        }
                    }
                    catch { p = null; }
                    // For example, rows with Ids 5, 5 and 7 give two cheques: 5 with two receivers
                    // and 7 with one.
                    if (p != null && dicP == null) { result.Add(p); }
                });

            }
            else
            {
                // The remote call passes this method's name and the same argument, and its return
                // is cast back to the list.
                result = RATES.BL.Helper.APSHelper.Execute<Pichack>(System.Reflection.MethodInfo.GetCurrentMethod().Name,
                                                                userId) as List<Pichack>;
            }
            return result;
        }


        #endregion
        #region static SaveData
        public static void SaveData(List<Pichack> data)
        {
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                // One parameter array per changed record; the parameter names are given without
                // the @ prefix.
                var listParams = new List<TELVEVIO.DATA.Types.SP_Parameter[]>();
                foreach (var x in data)
                {
                    // Only records changed in this run are sent to the save procedure.
                    if (x.mustSave)
                    {
                        listParams.Add(new TELVEVIO.DATA.Types.SP_Parameter[]{
                           new TELVEVIO.DATA.Types.SP_Parameter("Id",TELVEVIO.DATA.Types.ParamType.BigInt,x.Id),
                           new TELVEVIO.DATA.Types.SP_Parameter("Done",TELVEVIO.DATA.Types.ParamType.Bit,x.Done),
                           new TELVEVIO.DATA.Types.SP_Parameter("DoneDateTime",TELVEVIO.DATA.Types.ParamType.Varchar,x.DoneDateTime),
                           new TELVEVIO.DATA.Types.SP_Parameter("Result",TELVEVIO.DATA.Types.ParamType.Varchar,x.Result),
                        });
                    }
                }
                // All changed records are handed to ListAction in one call, even when that list is
                // empty.
                RATES.DAL.Helper.DALCaller.ListAction(Pichack.SP_SAVE, listParams);
            }
            else
            {
                // The whole list is sent here, unchanged records included.
                RATES.BL.Helper.APSHelper.Execute<Pichack>(System.Reflection.MethodInfo.GetCurrentMethod().Name,
                                                                data);
                // On the remote path the flags are cleared locally after the call; the server path
                // leaves them as they are.
                data.ForEach(x => x.mustSave = false);
            }
        }
        #endregion
        #endregion

    }

    #region PichackDetail - Class

    /// <summary>
    /// One receiver of a cheque, filled from the same row as its cheque. Its three values are sent
    /// as idCode, idType and name.
    /// </summary>
    [Serializable]
    public class PichackDetail : TELVEVIO.DATA.Types.BaseObject
    {

        //============================================ private
        #region private - fields ......

        private string idCode;
        /// <summary>
        /// Sent as idType, with 0 replaced by 1.
        /// </summary>
        private byte idType;
        private string name;
        #endregion


        //============================================ constructor



        #region Instance - Constructor

        public PichackDetail() { }

        public PichackDetail(string idCode, byte idType, string name)
        {
            this.idCode = idCode;
            this.idType = idType;
            this.name = name;
        }

        #endregion


        //============================================ properties
        #region Instance Properties

        public string IdCode { get { return idCode; } }
        public byte IdType { get { return idType; } }
        public string Name { get { return name; } }
        #endregion


    }
    #endregion

    /// <summary>
    /// What GetToken returns: the token fields from the response or an error in EX_ERROR, together
    /// with the request body and the times around the request.
    /// </summary>
    [Serializable]
    public class token
    {
        public DateTime RequestTime { get; set; }
        public DateTime ResponseTime { get; set; }
        public string Request { get; set; }
        /// <summary>
        /// Non-null only when GetToken failed; SendData checks it before posting anything.
        /// </summary>
        public Exception EX_ERROR { get; set; }
        public string Access_Token { get; set; }
        /// <summary>
        /// Set to -1 when expires_in was missing or unreadable. SendData never reads it and
        /// requests a new token on every run.
        /// </summary>
        public int Expires_In { get; set; }
        public string Token_Type { get; set; }
        public string Scope { get; set; }
    }
    /// <summary>
    /// The service's connection settings, read from the first row that SP_LOADConfig returns.
    /// </summary>
    [Serializable]
    public class config : TELVEVIO.DATA.Types.BaseObject
    {
        #region Private Members
        private const string SP_LOADConfig = "USP_LINK_WBS_PICHACK_LOAD_ConnectionConfigs";

        /// <summary>
        /// Sent as grant_type in the token request.
        /// </summary>
        private string grand_Type;
        private string client_Id;
        private string client_Secret;
        private string token_URL;
        private string issue_URL;
        #endregion
        #region Public Properties
        public string Grand_Type { get { return grand_Type; } }
        public string Client_Id { get { return client_Id; } }
        public string Client_Secret { get { return client_Secret; } }
        public string Token_URL { get { return token_URL; } }
        public string Issue_URL { get { return issue_URL; } }
        #endregion
        /// <summary>
        /// Each value is URL-encoded, so an ampersand or equals sign in the secret cannot break the
        /// form body.
        /// </summary>
        public string ToRequestFormat()
        {
            //string token Request Format
            var fmt = string.Format("{0}={1}&{2}={3}&{4}={5}",
                                                "grant_type", System.Web.HttpUtility.UrlEncode(this.Grand_Type),
                                                "client_id", System.Web.HttpUtility.UrlEncode(this.Client_Id),
                                                "client_secret", System.Web.HttpUtility.UrlEncode(this.Client_Secret)
                                                );
            return fmt;
        }
        /// <summary>
        /// Loaded again on every call with nothing cached, so a change to the stored settings takes
        /// effect on the next run.
        /// </summary>
        public static config Load()
        {
            config ret = null;
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                TELVEVIO.DATA.Types.DataContainer dataContainer = RATES.DAL.Helper.DALCaller.DoExecute(
                                                                RATES.DAL.Common.Enums.ConnectionType.DATAACQ, config.SP_LOADConfig
                                                                );
                // Returns null when no configuration row exists or the first row fails to map;
                // only the first row is used.
                if (dataContainer == null || dataContainer.Data.Count == 0) { return ret; }
                try
                {
                    ret = new config(); ret.FillBy(dataContainer.AllRows()[0]);
                }
                catch { ret = null; }

            }
            else
            {
                // Off the server, the settings, the client secret included, come back from the
                // remote call.
                ret = RATES.BL.Helper.APSHelper.Execute<config>(System.Reflection.MethodInfo.GetCurrentMethod().Name
                                                                ) as config;
            }
            return ret;
        }
    }
}
