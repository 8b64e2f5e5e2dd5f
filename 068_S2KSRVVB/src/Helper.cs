/*
 * Shared request plumbing for the controllers. GetFrom calls GetObject to read the body as JSON
 * into T and to find the client IP, then calls the controller's method with both, turning null
 * data or any exception into an error Response with code 20050904. DeSeriallize restores binary
 * payloads through ActionBinder, which admits only a fixed list of action types, primitives,
 * strings and arrays of these. CallWebAction runs the decoded actions through WBS_Action.DoList
 * and writes the Base64 output with code 0, or code 1 with a message.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using TELVEVIO.DATA.Types;
using TORRITRA.BL.WBS;
using System.Collections.Generic;
using Newtonsoft.Json;
using TELVEVIO.IO.Helper;
using System.Web.UI;
using S2KSRV_VB.Models;

namespace S2KSRV_VB
{
    static class Helper
    {
        /// <summary>
        /// Carries the parsed body, the raw JSON text and the client IP out of GetObject.
        /// </summary>
        internal struct GetObjectFromRequestReault<T>
        {
            public T Result { get; set; }
            public string IP { get; set; }
            public string RequestJson { get; set; }
        }

        /// <summary>
        /// Body-read and IP lookup failures are absorbed into the result, but a JSON parse error is
        /// not caught here and reaches GetFrom's ER02 branch.
        /// </summary>
        internal static GetObjectFromRequestReault<T> GetObject<T>(HttpRequestMessage request)
        {
            GetObjectFromRequestReault<T> r;
            r = new GetObjectFromRequestReault<T>();
            Exception EXR = null;
            r.RequestJson = string.Empty;
            r.IP = string.Empty;

            // A null request gives empty JSON, empty IP and a default Result, which GetFrom
            // reports as ER01.
            if (request == null) return r;
            try
            {
                var content = request.Content;
                // Blocks on the async read; a failure leaves RequestJson empty, so Result stays
                // default.
                r.RequestJson = content.ReadAsStringAsync().Result;
            }
            catch { }

            if (!string.IsNullOrEmpty(r.RequestJson))
            {
                // Outside any try, so malformed JSON throws to the caller.
                r.Result = JsonConvert.DeserializeObject<T>(r.RequestJson);
            }

            try
            {
                // First IP source: the hosting HttpContext that the request may carry in its
                // properties.
                if (request.Properties != null && request.Properties.ContainsKey("MS_HttpContext"))
                {
                    var ctx = request.Properties["MS_HttpContext"] as System.Web.HttpContextWrapper;
                    if (ctx != null)
                    {
                        r.IP = ctx.Request.UserHostAddress;

                    }
                }
            }
            catch (Exception ex)
            {
                EXR = ex;
            }

            // Fallback: the current ASP.NET context's UserHostAddress.
            if (string.IsNullOrEmpty(r.IP))
            {
                try
                {
                    if (System.Web.HttpContext.Current != null)
                    {
                        r.IP = System.Web.HttpContext.Current.Request.UserHostAddress;
                    }
                }
                catch (Exception ex)
                {
                    EXR = ex;
                }
            }

            // Last fallback: the REMOTE_ADDR server variable.
            if (string.IsNullOrEmpty(r.IP))
            {
                try
                {
                    if (System.Web.HttpContext.Current != null)
                    {
                        r.IP = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
                    }
                }
                catch (Exception ex)
                {
                    EXR = ex;
                }
            }

            // With no IP found, the last caught error's message takes its place, so the action
            // method receives "ER: ..." as thisServerInfo; earlier errors are overwritten.
            if (string.IsNullOrEmpty(r.IP) && EXR != null) r.IP = "ER: " + EXR.Message;

            return r;
        }

        /// <summary>
        /// Signature the controllers' GetActionResponse methods implement; the string is the IP
        /// text from GetObject.
        /// </summary>
        internal delegate Response HelperActionMethod<T>(T data, string thisServerInfo);

        internal static Response GetFrom<T>(HttpRequestMessage request, HelperActionMethod<T> Method)
        {
            DateTime now = DateTime.Now;
            Response r = null;
            string requestJson = string.Empty;
            string remoteIp = string.Empty;

            try
            {
                GetObjectFromRequestReault<T> exR = GetObject<T>(request);
                requestJson = exR.RequestJson;
                remoteIp = exR.IP;
                T data = exR.Result;

                // Data is null when the body was empty, unreadable or the JSON literal null.
                if (data != null)
                {
                    r = Method(data, remoteIp);
                }
                else
                {
                    string dataTypeName = "";
                    try
                    {
                        // The expected type's name is appended to ER01 so the caller can see what
                        // shape was wanted.
                        dataTypeName = typeof(T).Name;
                    }
                    catch { }

                    r = new Response();
                    r.responseCode = 1;
                    r.responseMessage = string.Format("ERCODE: 20050904 ER01 {0}{1}{0}{2}", Environment.NewLine, "فرمت اطلاعات صحیح نیست", dataTypeName);
                }
            }
            catch (Exception ex)
            {
                // ER02 covers JSON parse errors and anything Method throws, with the full
                // exception text.
                r = new Response();
                r.responseCode = 1;
                r.responseMessage = string.Format("ERCODE: 20050904 ER02 {0}{1}{0}{2}", Environment.NewLine, ex.Message, ex.ToString());
            }

            return r;
        }

        /// <summary>
        /// Reads a client's serialized action (a WBS_Action, or a list of them, with their parameters); a payload of
        /// any other type is refused before it is built.
        /// </summary>
        internal static object DeSeriallize(byte[] data)
        {
            // The binder is consulted for each type named in the stream, so a disallowed type
            // stops deserialization with a SerializationException that the controllers catch.
            using (MemoryStream ms = new MemoryStream(data))
                return new BinaryFormatter { Binder = new ActionBinder() }.Deserialize(ms);
        }

        sealed class ActionBinder : SerializationBinder
        {
            /// <summary>
            /// Exact types an action payload may contain; primitives and string are admitted
            /// separately in BindToType.
            /// </summary>
            static readonly Type[] ActionTypes = { typeof(List<WBS_Action>), typeof(WBS_Action), typeof(IWBS_Action), typeof(List<SP_Parameter>), typeof(SP_Parameter), typeof(ParamType), typeof(ParameterDirection), typeof(decimal), typeof(DateTime) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the assembly-qualified name; a type that cannot be found gives null and
                // is rejected.
                Type t = Type.GetType(typeName + ", " + assemblyName);
                // Arrays are judged by their element type: byte[] passes as a primitive, and an
                // SP_Parameter[] passes because SP_Parameter is listed.
                Type e = t != null && t.IsArray ? t.GetElementType() : t;
                // For example System.String passes, while System.Collections.Hashtable is not
                // listed and throws.
                if (e == null || !(e.IsPrimitive || e == typeof(string) || Array.IndexOf(ActionTypes, e) >= 0))
                    throw new SerializationException(typeName + " is not an action's type");
                return t;
            }
        }

        /// <summary>
        /// r is changed in place and also returned, so the caller's Response and the return value
        /// are the same object.
        /// </summary>
        internal static Response CallWebAction(List<WBS_Action> waL, ref Response r, string eRPreCode, string thisServerInfo)
        {
            try
            {
                byte[] dnOutPut = null;
                if (waL != null && waL.Count > 0)
                {
                    // A null result from DoList is treated as no valid output.
                    dnOutPut = WBS_Action.DoList(waL, thisServerInfo);
                    if (dnOutPut != null)
                    {
                        r.responseCode = 0;
                        // Code 0 marks success, and the message field carries the output bytes as
                        // Base64.
                        r.responseMessage = Convert.ToBase64String(dnOutPut);
                    }
                    else
                    {
                        r.responseCode = 1;
                        r.responseMessage = "خروجی معتبر يافت نشد";
                    }
                }
                else
                {
                    r.responseCode = 1;
                    // Reached for a null or empty list.
                    r.responseMessage = "ورودی معتبر يافت نشد";
                }
            }
            catch (Exception ex)
            {
                // responseCode is left as it was; the controllers pass r with 1 already set, so a
                // thrown error still reports code 1.
                r.responseMessage = string.Format("{0} ER03 {1}{2}{1}{3}", eRPreCode, Environment.NewLine, ex.Message, ex.ToString());
            }
            return r;
        }
    }
}
