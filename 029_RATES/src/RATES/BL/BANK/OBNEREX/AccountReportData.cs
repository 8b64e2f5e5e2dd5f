/*
 * Downloads an account's transactions for one day from a remote service, in pages, and turns each
 * transaction into a save request for a stored procedure. Service credentials come from the
 * database. GetSeviceAndToken builds the service client and gets a token. The main method reads
 * pages of 1000 records and gathers them, asking for a new token when a page fails. It either
 * throws a bank error or maps the rows through getResponseItemOld, prepairData and
 * PrepairParameterForPayRollSave. The last three methods make the same token and page calls as
 * plain form POSTs and return the text inside the XML reply.
 */
using System.Net;
using System.Text;
using System.Xml;
using Newtonsoft.Json;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using System.Web;
using TORRITRA.BL.BANK.OBNEREX.Moein;
using RATES.BL.BANK.TookatechMoeinService;
using System;
using System.Collections.Generic;
using RATES.DAL.Common;
using System.Data;
using static RATES.BL.Helper.BELDEVAN;
using MoeinResponse = TORRITRA.BL.BANK.OBNEREX.Moein.Response;

namespace RATES.BL.BANK.OBNEREX
{
    public class AccountReportData
    {
        /// <summary>
        /// Every ListActicnOject this class builds names this procedure, so each record becomes one
        /// call to it.
        /// </summary>
        private const string SP_Save = "USP_LINK_BANK_SAVE_AccountReportData";


        /// <summary>
        /// Fixed texts for bank error codes "4", "5" and "6". They are used only when the bank
        /// sends a code with no error text.
        /// </summary>
        private const string Error04 = "عدم دسترسی به شماره حساب";
        private const string Error05 = "عدم دسترسی به شماره حساب";
        private const string Error06 = "خطای داخلی بانک";

        /// <summary>
        /// A static constructor runs once, before the class is first used. It sets the process-wide
        /// ServicePointManager protocols, so all later HTTPS calls from the process use them, not
        /// only this class's calls.
        /// </summary>
        static AccountReportData()
        {

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
        }
        /// <summary>
        /// Static and so shared by every caller in the process. The fetch sets it back to 0 once
        /// paging ends.
        /// </summary>
        private static int _ConnectionErrorFlag;

        /// <summary>
        /// Passes GetRemainData as false. No opening-balance row is added, and a day with no
        /// transactions yields one "no transactions" placeholder row.
        /// </summary>
        public static List<ListActicnOject> GetAccountReportDataListActicnOjectForInsertToDB(long AccountNo, int Date, int UserId)
        {
            return GetAccountReportDataListActicnOjectForInsertToDB(AccountNo, Date, UserId, false);
        }

        /// <summary>
        /// Returns the client and, through token, a fresh session token. The main method calls this
        /// again whenever it needs a new token.
        /// </summary>
        public static RATES.BL.BANK.TookatechMoeinService.Service GetSeviceAndToken(string Username, string Password, string url, out string token)
        {
            RATES.BL.BANK.TookatechMoeinService.Service obj = new RATES.BL.BANK.TookatechMoeinService.Service();

            if (!string.IsNullOrEmpty(url))
            {

                // The stored URL is used only if it starts with lowercase "https". Any other value
                // leaves the client's built-in URL in place.
                if (url.StartsWith("https"))
                {
                    obj.Url = url;
                }
            }
            obj.RequestEncoding = System.Text.Encoding.UTF8;



            // The token is requested before the timeout is raised, so this call runs with the
            // client's default timeout. Only the later data calls get 900000 ms, which is 15
            // minutes.
            token = obj.GetMoeinToken(Username, Password);
            obj.Timeout = 900000;
            return obj;
        }
        /// <summary>
        /// Fetches every page for AccountNo on Date, throws if the bank reports an error, and
        /// returns one save request per row. If GetRemainData is true, a computed opening-balance
        /// row goes first.
        /// </summary>
        public static List<ListActicnOject> GetAccountReportDataListActicnOjectForInsertToDB(long AccountNo, int Date, int UserId, bool GetRemainData)
        {
            List<ListActicnOject> Result = new List<ListActicnOject>();
            Credential Certificate = Credential.LoadFromDB("OBNEREXMoeinService");
            // A missing credential record or an empty AuthUrl stops the method before any network
            // call.
            if (Certificate == null || Certificate.AuthUrl == "")
            {
                throw new Exception("ERBNK_200814: " + Environment.NewLine + "تنظيمات سرور برای دريافت اطلاعات بانک انجام نشده است");
            }


            #region Fetch Data
            // Pages are numbered from 1. The first page is fetched here and the loop fetches pages
            // 2 onward.
            int PageNumber = 1;// 1 base
            string token;
            RATES.BL.BANK.TookatechMoeinService.Service obj = GetSeviceAndToken(Certificate.Username, Certificate.Password, Certificate.AuthUrl, out token);


            // The page size 1000 here must match the 1000 in the loop condition. Otherwise pages
            // would be skipped or fetched twice.
            string GetDataFromServiceResult = obj.GetMoeinPartialDataAsResponse(token, Certificate.CenterId, AccountNo, Date, 1000, PageNumber);
            MoeinResponse response = JsonConvert.DeserializeObject<MoeinResponse>(GetDataFromServiceResult);
            MoeinResponse responseList = new MoeinResponse();
            responseList.PayRoles = new List<MoeinResult>();
            int total = 0;
            int erroCount = 0;
            // A first-page error is copied into responseList and makes the method throw further
            // down. No retry is made for the first page.
            if (response.ErrorCode == null && response.ErrorText == null && response.PayRoles != null)
            {
                responseList.PayRoles.AddRange(response.PayRoles);
                // If Total is not a whole number, only the first page is kept and no error is
                // raised.
                if (int.TryParse(response.Total, out total))
                {
                    // Example: Total 2500. Page 1 holds 1000 records. 2500 > 1000 fetches page 2,
                    // 2500 > 2000 fetches page 3, and 2500 > 3000 ends the loop after three pages.
                    while (total > 1000 * PageNumber)
                    {
                        PageNumber += 1;
                        try
                        {
                            // The catch block below empties the token, so the next try builds a
                            // new client and token before asking again.
                            if (string.IsNullOrEmpty(token))
                            {
                                obj = GetSeviceAndToken(Certificate.Username, Certificate.Password, Certificate.AuthUrl, out token);
                            }
                            GetDataFromServiceResult = obj.GetMoeinPartialDataAsResponse(token, Certificate.CenterId, AccountNo, Date, 1000, PageNumber);
                            response = JsonConvert.DeserializeObject<MoeinResponse>(GetDataFromServiceResult);
                            if (response.ErrorCode == null && response.ErrorText == null && response.PayRoles != null)
                            {
                                responseList.PayRoles.AddRange(response.PayRoles);
                                // The error counter counts only failures in a row. One good page
                                // resets it, and the code-"1" path and the exception path share
                                // it.
                                erroCount = 0;
                            }
                            else
                            {
                                // Error code "1" triggers a new token and a retry of the same
                                // page, up to two times in a row. A third failure, or any other
                                // error, stores the error and stops paging.
                                if (response.ErrorCode == "1" && ++erroCount <= 2)
                                {
                                    obj = GetSeviceAndToken(Certificate.Username, Certificate.Password, Certificate.AuthUrl, out token);
                                    // PageNumber goes back by one here so the += 1 at the top of
                                    // the loop asks for the same page again.
                                    PageNumber -= 1;
                                }
                                else
                                {
                                    responseList.ErrorCode = response.ErrorCode;
                                    responseList.ErrorText = response.ErrorText;
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // After a third exception in a row, paging stops with error "-4" and
                            // the full exception text. Earlier exceptions clear the token and
                            // retry the same page.
                            erroCount += 1;
                            if (erroCount > 2)
                            {
                                responseList.ErrorCode = "-4";
                                responseList.ErrorText = ex.Message + " " + Environment.NewLine + ex.ToString();
                                break;
                            }
                            token = "";
                            PageNumber -= 1;
                        }
                    }
                }
            }
            else
            {
                responseList.ErrorCode = response.ErrorCode;
                responseList.ErrorText = response.ErrorText;
            }
            _ConnectionErrorFlag = 0;
            // After paging, any stored code or text ends in an exception. Rows already gathered
            // from earlier pages are then dropped, not returned.
            if (responseList.PayRoles == null || !string.IsNullOrEmpty(responseList.ErrorCode) || !string.IsNullOrEmpty(responseList.ErrorText))
            {
                // Text with no code gives the fixed code -10. Code with text shows both. A code
                // alone is shown with the fixed text for "4", "5" or "6", and with nothing for
                // other codes.
                if (string.IsNullOrEmpty(responseList.ErrorCode))
                {
                    throw new Exception("کد خطای ارسالی از بانک: -10 ");
                }
                else if (!string.IsNullOrEmpty(responseList.ErrorText))
                {
                    throw new Exception("کد خطای ارسالی از بانک: " + responseList.ErrorCode +
                                        Environment.NewLine + responseList.ErrorText);
                }
                else
                {
                    throw new Exception("کد خطای ارسالی از بانک: " + responseList.ErrorCode +
                                        Environment.NewLine +
                                        (responseList.ErrorCode == "4" ? Error04 :
                                         responseList.ErrorCode == "5" ? Error05 :
                                         responseList.ErrorCode == "6" ? Error06 :
                                         ""
                                        )
                               );
                }
            }
            if (responseList.PayRoles.Count > 0)
            {
                // The opening-balance row is built from the first record the service returned.
                if (GetRemainData)
                {
                    MoeinResult itemOld = responseList.PayRoles[0];
                    ResponseItemOld item = new ResponseItemOld();
                    item.StrInput = AccountNo.ToString();
                    // The negated date is divided with whole-number division, which rounds toward
                    // zero. For example, Date 12345678 gives -12345678 / 10000 = -1234, so
                    // SerialNo is "-1234".
                    item.SerialNo = "" + (Date * -1) / 10000;
                    item.Serialno = "-1";
                    item.Transdate = Date.ToString();
                    item.Bedbes = "0";
                    // Opening balance = first record's Remind plus its Amount, with the amount's
                    // sign flipped when TransactionType is "1". Example: Remind "5000.00", Amount
                    // "1200.00", type "1" gives 5000 - 1200 = 3800. Any other type gives 6200.
                    item.Bedbesval = (Convert.ToInt64(itemOld.Remind.Trim().Replace(".00", "")) +
                                      Convert.ToInt64(itemOld.Amount.Trim().Replace(".00", "")) *
                                      (itemOld.TransactionType.Trim() == "1" ? -1 : 1)).ToString();
                    item.DealCode = "0";
                    item.Referencecode = "0";
                    item.Inbranch = "0";
                    item.EffectiveDate = Date.ToString();
                    item.Description = "مانده از قبل";
                    item.DocNo = "0";
                    item.Remind = "0";
                    item.RowNo = "0";
                    item.RefSeq = "0";
                    item.TransactionTime = "000000";
                    item.RefrenceNo = "0";
                    Result.Add(prepairData(item, AccountNo, Date, UserId));
                }
                // Records are saved in the order the service returned them, page by page, after
                // the optional opening row.
                int count = responseList.PayRoles.Count;
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        MoeinResult itr = responseList.PayRoles[i];
                        Result.Add(prepairData(getResponseItemOld(itr), AccountNo, Date, UserId));
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            else
            {
                // With no records, a zero-amount placeholder row is added only when GetRemainData
                // is false. When it is true, the method returns an empty list.
                if (!GetRemainData)
                {
                    ResponseItemOld item = new ResponseItemOld();
                    item.StrInput = AccountNo.ToString();
                    item.SerialNo = "0";
                    item.Serialno = "-1";
                    item.Transdate = Date.ToString();
                    item.Bedbes = "0";
                    item.Bedbesval = "0";
                    item.DealCode = "0";
                    item.Referencecode = "0";
                    item.Inbranch = "0";
                    item.EffectiveDate = Date.ToString();
                    item.Description = "گردش وجود ندارد";
                    item.DocNo = "0";
                    item.Remind = "0";
                    item.RowNo = "0";
                    item.RefSeq = "0";
                    item.TransactionTime = "000000";
                    item.RefrenceNo = "0";
                    Result.Add(prepairData(item, AccountNo, Date, UserId));
                }
            }


            #endregion
            return Result;
        }

        /// <summary>
        /// Copies fields one to one with no conversion. Parsing, trimming and null handling happen
        /// in PrepairParameterForPayRollSave.
        /// </summary>
        private static ResponseItemOld getResponseItemOld(MoeinResult moein)
        {
            return new ResponseItemOld()
            {
                Bedbes = moein.TransactionType,
                Bedbesval = moein.Amount,
                DealCode = moein.DocType,
                Description = moein.TransactionDescription,
                DocNo = moein.DocNumber,
                EffectiveDate = moein.MoaserDate,
                Inbranch = moein.BranchCode,
                Referencecode = moein.Identifire,
                Remind = moein.Remind,
                SerialNo = moein.SeryalNumber_Fish,
                Serialno = moein.SeryalNumber,
                StrInput = moein.AccoutNumber,
                Transdate = moein.TransactionDate,
                TransactionTime = moein.TransactionTime,
                RefrenceNo = moein.RefrenceNo,
                RefSeq = moein.RefSeq,
                RowNo = moein.RowNo
            };
        }




        private static ListActicnOject prepairData(ResponseItemOld item, long AccountNo, int Date, int UserId)
        {


            return new ListActicnOject(SP_Save, PrepairParameterForPayRollSave(item, AccountNo, Date, UserId));
        }

        /// <summary>
        /// Builds the parameters in a fixed order from one row. Bedbes becomes a bit that is true
        /// unless the trimmed value is "1". Amount and balance have ".00" removed before parsing to
        /// 64-bit integers. Most empty text fields are sent as "".
        /// </summary>
        private static SP_Parameter[] PrepairParameterForPayRollSave(ResponseItemOld data, long AccountNumber, int RequestDate, int UserId)
        {

            return new[]
            {
                new SP_Parameter(ParamType.BigInt, "@StrInput", System.Data.ParameterDirection.Input,
                                                  Convertors.GetInt64(data.StrInput)),
                new SP_Parameter(ParamType.VarChar, "@SerialNo", System.Data.ParameterDirection.Input,
                                                   data.SerialNo, data.SerialNo.Length),
                new SP_Parameter (ParamType.Int, "@Transdate", System.Data.ParameterDirection.Input,
                                                  Convertors.GetInt32(data.Transdate)),

                new SP_Parameter (ParamType.Bit, "@Bedbes", System.Data.ParameterDirection.Input,
                                                  data.Bedbes.Trim()!="1"),

                new SP_Parameter (ParamType.BigInt, "@Bedbesval", System.Data.ParameterDirection.Input,
                                                  Convertors.GetInt64(data.Bedbesval.Trim().Replace(".00",""))),

                new SP_Parameter(ParamType.VarChar, "@DealCode", System.Data.ParameterDirection.Input,
                                                   (string.IsNullOrEmpty(data.DealCode) ? "" : data.DealCode)),

                new SP_Parameter(ParamType.VarChar, "@Referencecode", System.Data.ParameterDirection.Input,
                                                   string.IsNullOrEmpty(data.Referencecode) ? "" : data.Referencecode),

                new SP_Parameter(ParamType.VarChar, "@Inbranch", System.Data.ParameterDirection.Input,
                                                   string.IsNullOrEmpty(data.Inbranch) ? "" : data.Inbranch),

                new SP_Parameter(ParamType.VarChar, "@EffectiveDate", System.Data.ParameterDirection.Input,
                                                   string.IsNullOrEmpty(data.EffectiveDate) ? "" : data.EffectiveDate),

                new SP_Parameter(ParamType.Nvarchar, "@Description", System.Data.ParameterDirection.Input,
                                                   string.IsNullOrEmpty(data.Description) ? "" : data.Description),
                new SP_Parameter(ParamType.VarChar, "@DocNo", System.Data.ParameterDirection.Input,
                                                   data.DocNo, data.DocNo.Length), 

                new SP_Parameter (ParamType.BigInt, "@Remind", System.Data.ParameterDirection.Input,
                                                   Convertors.GetInt64(data.Remind.Trim().Replace(".00",""))),

                new SP_Parameter (ParamType.BigInt, "@AccountNumber", System.Data.ParameterDirection.Input,
                                                   AccountNumber),

                new SP_Parameter (ParamType.Int, "@RequestDate", System.Data.ParameterDirection.Input,
                                                   RequestDate),

                new SP_Parameter (ParamType.Int, "@UserId", System.Data.ParameterDirection.Input,
                                                   UserId),
                new SP_Parameter(ParamType.VarChar, "@SerialNo2", System.Data.ParameterDirection.Input,
                                                    string.IsNullOrEmpty(data.Serialno)?"":data.Serialno),


                new SP_Parameter (ParamType.Int, "@RowIndex", System.Data.ParameterDirection.Input,
                                                  Convertors.GetInt32(data.RowNo)),
                
                new SP_Parameter(ParamType.Varchar, "@TransactionTime", System.Data.ParameterDirection.Input,
                                                    data.TransactionTime),
                
                new SP_Parameter(ParamType.Varchar, "@RefrenceNo", System.Data.ParameterDirection.Input,
                                                    (string.IsNullOrEmpty(data.RefrenceNo)?"":data.RefrenceNo)),
                
                new SP_Parameter (ParamType.BigInt, "@RefSeq", System.Data.ParameterDirection.Input,
                                                    Convertors.GetInt64(data.RefSeq,0)),

            };

        }
        /// <summary>
        /// Gets a token through a plain form POST, not the service client. Username and password
        /// are URL-encoded so characters such as &amp; or = do not break the form body.
        /// </summary>
        public static string GetTokenFromUrl(string Username, string Password, string url)
        {
            string URI = url + "/GetMoeinToken";
            String Data = String.Format("{0}={1}&{2}={3}", "username", HttpUtility.UrlEncode(Username),
                                                          "password", HttpUtility.UrlEncode(Password));
            return useWebClientTogetDate(URI, Data);

        }
        /// <summary>
        /// Only the token is URL-encoded. The numbers are formatted straight into the body. With
        /// page size 1000 and page 3, the body ends "PageSize=1000&amp;PageNumber=3".
        /// </summary>
        public static string GetMoeinPartialDataFromURL(string url, string token,
                                                          int centerId,
                                                          long accountNumber,
                                                          int yyyymmdd,
                                                          int PageSize,
                                                          int PageNumber)
        {
            string URI = url + "/GetMoeinPartialDataAsResponse";

            String Data = String.Format("{0}={1}&{2}={3}&{4}={5}&{6}={7}&{8}={9}&{10}={11}", "token", HttpUtility.UrlEncode(token),
                                                                                              "centerId", centerId,
                                                                                              "accountNumber", accountNumber,
                                                                                              "yyyymmdd", yyyymmdd,
                                                                                              "PageSize", PageSize,
                                                                                              "PageNumber", PageNumber
                                                                                          );
            return useWebClientTogetDate(URI, Data);

        }




        /// <summary>
        /// Posts the form body to URI, reads the reply as XML and returns the text of its root
        /// element. Any failure, whether network, HTTP or XML parsing, is passed to
        /// Client.GetStreemFromHTTPEx and the exception it returns is thrown.
        /// </summary>
        private static string useWebClientTogetDate(string URI, String Data)
        {
            using (WebClient wc = new WebClient())
            {
                try
                {


                    wc.Headers.Add(HttpRequestHeader.ContentType, "application/x-www-form-urlencoded");
                    wc.Encoding = Encoding.UTF8;
                    string HtmlResult = wc.UploadString(URI, "POST", Data);
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(HtmlResult);
                    // The service wraps its result in an XML element, so the root's InnerText is
                    // the bare value, such as the token or the JSON for a page.
                    return xmlDocument.DocumentElement.InnerText;
                }
                catch (Exception ext)
                {
                    throw Client.GetStreemFromHTTPEx(ext);
                }
            }
        }
    }
}
