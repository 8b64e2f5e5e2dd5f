/*
 * Fetches one account's transactions for one date from a bank web service and turns each row into
 * an entry pairing SP_Save with that row's parameters.
 * GetAccountReportDataListActicnOjectForInsertToDB reads the service URL from stored credentials
 * and calls GetMelatAccountTransactionFromURL, which adds the query string and, through
 * useWebClientTogetDate, an Authorization token. It then parses the JSON into Result, throws on
 * any bank error and maps each row through prepairData and PrepairParameterForPayRollSave. The
 * static constructor changes process-wide TLS and certificate settings before the class is first
 * used, and the list is returned to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TORRITRA.BL.BANK.MELAT;
using RATES.DAL.Common;
using TELVEVIO.DATA.Types;
using System.Data.SqlClient;
using System.Data;

namespace RATES.BL.BANK.MELAT
{
    public class AccountReportData
    {
        /// <summary>
        /// Stored procedure named by every returned entry, including the synthetic opening-balance
        /// and placeholder rows.
        /// </summary>
        private const string SP_Save = "USP_LINK_BANK_SAVE_AccountReportDataMelat";
        private const string Error04 = "عدم دسترسی به شماره حساب";
        private const string Error05 = "عدم دسترسی به شماره حساب";
        private const string Error06 = "خطای داخلی بانک";

        static int _ConnectionErrorFlag = 0;

        /// <summary>
        /// Runs once, before the class is first used, and changes settings for the whole process:
        /// it enables TLS 1.2, 1.1 and 1.0 for outgoing connections and adds a certificate
        /// callback.
        /// </summary>
        static AccountReportData()
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
            System.Net.ServicePointManager.ServerCertificateValidationCallback += delegate (
            object se,
            System.Security.Cryptography.X509Certificates.X509Certificate cert,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors sslerror)
            {
                // Accepts a server certificate only when no SSL policy error was reported.
                return sslerror == System.Net.Security.SslPolicyErrors.None;
            };
        }

        /// <summary>
        /// Same as the four-argument overload with GetRemainData false, so no opening-balance row
        /// is added and a day without rows yields one placeholder entry.
        /// </summary>
        public static List<ListActicnOject> GetAccountReportDataListActicnOjectForInsertToDB(long AccountNo, string Date, int UserId)
        {
            return GetAccountReportDataListActicnOjectForInsertToDB(AccountNo, Date, UserId, false);
        }

        /// <summary>
        /// Throws on missing configuration, an unreadable response or any bank error. Otherwise it
        /// returns one entry per bank row, with an opening-balance entry first when GetRemainData
        /// is true. With no rows, false gives one zero-balance placeholder and true gives an empty
        /// list.
        /// </summary>
        public static List<ListActicnOject> GetAccountReportDataListActicnOjectForInsertToDB(long AccountNo, string Date, int UserId, bool GetRemainData)
        {
            List<ListActicnOject> retQarKosoorat = new List<ListActicnOject>();
            // Configuration is read on every call under the key "MelatAcountTransaction". No
            // credential or an empty AuthUrl stops with ERBNK_200814 before any network call.
            RATES.BL.BANK.OBNEREX.Credential credential = RATES.BL.BANK.OBNEREX.Credential.LoadFromDB("MelatAcountTransaction");
            if (credential == null || credential.AuthUrl == "")
                throw new Exception("ERBNK_200814: " + Environment.NewLine + "تنظيمات سرور برای دريافت اطلاعات بانک انجام نشده است");

            string s = GetMelatAccountTransactionFromURL(credential.AuthUrl, AccountNo, Date);
            Result result;
            try
            {
                // Rewrites backing-field style keys, so a key written as "<Data>k__BackingField"
                // becomes "Data" and matches Result's properties.
                s = s.Replace("\"<", "\"").Replace(">k__BackingField", "");
                result = Newtonsoft.Json.JsonConvert.DeserializeObject<Result>(s);
            }
            catch (Exception x)
            {
                // A null response lands here because s.Replace throws on null, and the message
                // then shows EMPTY. Otherwise the exception text is followed by at most the first
                // 1000 characters of the response.
                if (s == null) s = "EMPTY";
                throw new Exception(x.ToString() + Environment.NewLine + Environment.NewLine + (s.Length > 1000 ? s.Substring(0, 1000) : s));
            }

            Result MELATRes = new Result();
            MELATRes.Data = new List<Transactions>();
            // Rows are kept only when both error fields are null and Data exists. If the errors
            // are null but Data is missing, MELATRes has no errors and an empty list, so the call
            // is treated as a day with no rows.
            if (result.ErrorCode == null && result.ErrorText == null && result.Data != null)
            {
                MELATRes.Data.AddRange(result.Data);

            }
            else
            {
                MELATRes.ErrorCode = result.ErrorCode;
                MELATRes.ErrorText = result.ErrorText;
            }

            _ConnectionErrorFlag = 0;

            // Data was assigned above and never set to null, so in practice a non-empty ErrorCode
            // or ErrorText decides this branch.
            if (MELATRes.Data == null || !string.IsNullOrEmpty(MELATRes.ErrorCode) || !string.IsNullOrEmpty(MELATRes.ErrorText))
            {
                // An empty error code always reports -10, even when ErrorText is set.
                if (string.IsNullOrEmpty(MELATRes.ErrorCode))
                    throw new Exception("کد خطای ارسالی از بانک: -10 ");

                if (!string.IsNullOrEmpty(MELATRes.ErrorText))
                    throw new Exception("کد خطای ارسالی از بانک: " + MELATRes.ErrorCode + Environment.NewLine + MELATRes.ErrorText);

                // Reached with a code but no text. Codes 4 and 5 add the same access message, 6
                // adds Error06, and any other code adds an empty line.
                throw new Exception(
                    "کد خطای ارسالی از بانک: " + MELATRes.ErrorCode + Environment.NewLine +
                    (MELATRes.ErrorCode == "4" ? "عدم دسترسی به شماره حساب" : MELATRes.ErrorCode == "5" ? "عدم دسترسی به شماره حساب" : MELATRes.ErrorCode == "6" ? Error06 : "")
                    );
            }
            if (MELATRes.Data.Count > 0)
            {
                Transactions pol;
                if (GetRemainData == true)
                {
                    // The opening balance is derived from the first row as Balance − CreditAmount
                    // + DebitAmount. For example, 1000 − 200 + 50 gives 850.
                    pol = MELATRes.Data[0];
                    // This synthetic row has -1 IDs, zero amounts and the requested Date, and it
                    // is added before every bank row.
                    TORRITRA.BL.BANK.MELAT.Transactions firstTransaction = new TORRITRA.BL.BANK.MELAT.Transactions
                    {
                        AccoutNumber = AccountNo,
                        AccountTransactionID = -1,
                        Balance = (pol.Balance - pol.CreditAmount + pol.DebitAmount),
                        BranchCode = 0,
                        ChqNumber = 0,
                        ChqSeri = 0,
                        CreditAmount = 0,
                        DebitAmount = 0,
                        DepositID = -1,
                        DocType = 0,
                        PayerName = "",
                        RowSeqPerDay = -1,
                        TransactionDate = Date,
                        TransactionTime = "",
                        TransDesc = "مانده از قبل"
                    };
                    retQarKosoorat.Add(prepairData(firstTransaction, AccountNo, Date, UserId));
                }
                for (int i = 0; i < MELATRes.Data.Count; i++)
                {
                    // A row whose conversion throws is left out and the loop goes on, so the list
                    // can hold fewer entries than the bank sent.
                    try
                    {
                        pol = MELATRes.Data[i];
                        retQarKosoorat.Add(prepairData(getResponseItemOld(pol), AccountNo, Date, UserId));
                    }
                    catch
                    {
                    }
                }
            }
            else if (GetRemainData == false)
            {
                // This placeholder is saved when the bank returned no rows. CreditAmount is not
                // set here and keeps its default of 0.
                TORRITRA.BL.BANK.MELAT.Transactions empyTransaction = new TORRITRA.BL.BANK.MELAT.Transactions
                {
                    AccoutNumber = AccountNo,
                    AccountTransactionID = -1,
                    Balance = 0,
                    BranchCode = 0,
                    ChqNumber = 0,
                    ChqSeri = 0,
                    DebitAmount = 0,
                    DepositID = -1,
                    DocType = 0,
                    PayerName = "",
                    RowSeqPerDay = -1,
                    TransactionDate = Date,
                    TransactionTime = "",
                    TransDesc = "گردش وجود ندارد"
                };
                retQarKosoorat.Add(prepairData(empyTransaction, AccountNo, Date, UserId));

            }

            return retQarKosoorat;
        }

        /// <summary>
        /// Returns its argument unchanged, so rows are saved exactly as they were deserialized.
        /// </summary>
        private static Transactions getResponseItemOld(Transactions moein)
        {
            return moein;
        }
        private static ListActicnOject prepairData(Transactions item, long AccountNo, string Date, int UserId)
        {
            return new ListActicnOject(SP_Save, PrepairParameterForPayRollSave(item, AccountNo, Date, UserId));
        }

        private static SP_Parameter[] PrepairParameterForPayRollSave(Transactions data, long AccountNumber, string RequestDate, int UserId)
        {
            return new SP_Parameter[] { 
            new SP_Parameter(ParamType.BigInt, "@AccountNumber", ParameterDirection.Input, data.AccoutNumber),
            new SP_Parameter(ParamType.VarChar, "@RequestDate", ParameterDirection.Input, RequestDate),
            new SP_Parameter(ParamType.Int, "@RowSeqPerDay", ParameterDirection.Input, data.RowSeqPerDay),
            new SP_Parameter(ParamType.BigInt, "@AccountTransactionID", ParameterDirection.Input, data.AccountTransactionID),
            new SP_Parameter(ParamType.Varchar, "@TransactionDate", ParameterDirection.Input, data.TransactionDate),
            new SP_Parameter(ParamType.Varchar, "@TransactionTime", ParameterDirection.Input, data.TransactionTime),
            new SP_Parameter(ParamType.BigInt, "@DepositID", ParameterDirection.Input, data.DepositID),
            new SP_Parameter(ParamType.Int, "@BranchCode", ParameterDirection.Input, data.BranchCode),
            new SP_Parameter(ParamType.BigInt, "@DebitAmount", ParameterDirection.Input, data.DebitAmount),
            new SP_Parameter(ParamType.BigInt, "@CreditAmount", ParameterDirection.Input, data.CreditAmount),
            new SP_Parameter(ParamType.BigInt, "@Balance", ParameterDirection.Input, data.Balance),
            new SP_Parameter(ParamType.NVarChar, "@PayerName", ParameterDirection.Input, data.PayerName),
            new SP_Parameter(ParamType.NVarChar, "@TransDesc", ParameterDirection.Input, data.TransDesc),
            new SP_Parameter(ParamType.BigInt, "@ChqNumber", ParameterDirection.Input, data.ChqNumber),
            new SP_Parameter(ParamType.Int, "@ChqSeri", ParameterDirection.Input, data.ChqSeri),
            new SP_Parameter(ParamType.Int, "@DocType", ParameterDirection.Input, data.DocType),
            };
        }

        #region Call web services
        /// <summary>
        /// Appends accountNumber and yyyymmdd as query values, so account 12345 gives
        /// "?accountNumber=12345&amp;yyyymmdd=" followed by the date string. Any failure is
        /// rethrown with the full URL including this query, both inputs and the inner message, and
        /// the original becomes InnerException.
        /// </summary>
        public static string GetMelatAccountTransactionFromURL(string url, long accountNumber, string yyyymmdd)
        {
            try
            {
                string p = string.Format("{0}={1}&{2}={3}", "accountNumber", accountNumber, "yyyymmdd", yyyymmdd);
                url = url + "?" + p;

                return useWebClientTogetDate(url);
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "url: " + url + Environment.NewLine
                    + "accountNumber: " + accountNumber + Environment.NewLine
                    + "yyyymmdd: " + yyyymmdd + Environment.NewLine
                    + "EXM: " + ex.Message + Environment.NewLine
                    + "Ex: " + ex.ToString()
                    , ex);
            }
        }

        private static string useWebClientTogetDate(string URI)
        {
            using (PRIDALIN.DATA.Types.WebClientWiThTimeOut wc = new PRIDALIN.DATA.Types.WebClientWiThTimeOut(600))
                try
                {
                    wc.Headers.Add(System.Net.HttpRequestHeader.ContentType, "application/x-www-form-urlencoded");
                    // The Authorization value comes from the current HSDate time, prefixed by
                    // ToCompareTokenString and passed through DefaultEncript, so it changes with
                    // the clock.
                    string token = TELVEVIO.IO.Helper.Encryption.DefaultEncript(ToCompareTokenString(HSDate.Now.ToString("YYYY/MM/DD HH:m")));
                    wc.Headers.Add(System.Net.HttpRequestHeader.Authorization, token);
                    wc.Encoding = System.Text.Encoding.UTF8;
                    return wc.DownloadString(URI);
                }
                catch (Exception ex)
                {
                    // Every failure is rethrown as the exception the helper builds from it.
                    throw RATES.BL.Helper.BELDEVAN.Client.GetStreemFromHTTPEx(ex);
                }
        }
        /// <summary>
        /// Adds the fixed prefix to the timestamp before encryption, so "X" becomes "TORRITRAX".
        /// </summary>
        public static string ToCompareTokenString(string str)
        {
            return "TORRITRA" + str;
        }
        #endregion
    }
}
