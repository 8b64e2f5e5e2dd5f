/*
 * Wraps calls to remote bank web services for payroll, cheque orders, customer lookups and
 * account-number lookups, and scores how closely the returned owner names match expected names.
 * Each call gets its connection data through CD under DataLock. When a failure message matches
 * ErIsSpec, the shared connection data is cleared and the call is retried up to a counted limit.
 * Account-number lookups are cached per account for half a day, so concurrent or repeated callers
 * for one account reuse the first caller's result or error. The OnOtherThread and validation entry
 * points run the lookup on a separate thread, join it, and pass the response to BankNameResult for
 * scoring.
 */
using TELVEVIO.DATA.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Web;
using TELVEVIO.DATA.Types;

namespace RATES.BL.BANK.OBNEREX
{
    public static class Helper
    {
        /// <summary>
        /// Passes fromDB unchanged to Credential.ConnectionData.CD and returns its result. Every
        /// service call in this class gets its connection data through here, usually while holding
        /// DataLock.
        /// </summary>
        public static Credential.ConnectionData CD(bool fromDB)
        {
            return Credential.ConnectionData.CD(fromDB);
        }

        /// <summary>
        /// Holds the half-day index (0 or 1) of the current cache contents. Starting at -1 makes
        /// the first DataRequested call always clear the dictionary and record the period.
        /// </summary>
        private static int periodOfDataRequested = -1;
        /// <summary>
        /// Cache of account-number lookups keyed by the normalized account string, shared by all
        /// threads. Every read and write in this class happens inside DataLock.
        /// </summary>
        private static volatile Dictionary<string, shebaResultLocal> _DataRequested = new Dictionary<string, shebaResultLocal>();
        /// <summary>
        /// Serializes connection-data retrieval, connection-data clearing and every access to the
        /// lookup cache.
        /// </summary>
        private static readonly object DataLock = new object();
        private static readonly object FileLock = new object();

        /// <summary>
        /// Count of consecutive retried failures shared by GetPayRoll and GetExternalCustomerInfo.
        /// Any success in either method resets it to 0, and a failure in one counts toward the
        /// other's limit of 5.
        /// </summary>
        public static int _BankConnectionErrorFlag = 0;

        /// <summary>
        /// Calls the payroll service. On a failure that ErIsSpec matches, it increments the shared
        /// counter, clears the static connection data so the next CD call starts fresh, and calls
        /// itself again while the counter is below 5. For example, after five such failures in a
        /// row the counter reaches 5 and the fifth exception is rethrown. Because a failure never
        /// resets the counter, later calls do not retry until some success brings it back to 0.
        /// </summary>
        [Obsolete("Use AccountReportData instead")]
        public static ObnerexPayrollService.ExternalPayRollRequest2Response GetPayRoll(int CenterID, Int64 AccountNo, int Date, bool ISConFromDB)
        {
            ObnerexPayrollService.ExternalPayRollRequest2Response res;
            Credential.ConnectionData cd0;
            lock (DataLock)
            {
                cd0 = CD(ISConFromDB);
            }
            try
            {
                res = cd0.ServicePayRoll.PayRollRequest2(CenterID, AccountNo, Date);
                // Only a successful call resets the shared counter, so a single success restores
                // the full retry allowance.
                _BankConnectionErrorFlag = 0;
            }
            catch (Exception ex0)
            {
                if (ErIsSpec(ex0))
                {
                    lock (DataLock)
                    {
                        _BankConnectionErrorFlag++;
                        Credential.ConnectionData.CleareStaticData();
                    }
                    // The counter is read outside the lock, so concurrent failures can push it
                    // past 5 before any caller checks it.
                    if (_BankConnectionErrorFlag < 5)
                    {
                        return GetPayRoll(CenterID, AccountNo, Date, ISConFromDB);
                    }
                }
                // Also reached for failures ErIsSpec does not match, which are never retried.
                throw ex0;
            }
            return res;
        }

        /// <summary>
        /// Builds a cheque order request from the arguments and sends it with the token from the
        /// current connection data. Unlike the other service calls, there is no retry or counter
        /// handling, so any service exception goes straight to the caller.
        /// </summary>
        public static ObnerexPayrollService.ExternalChequeOrderResponse CheckOrder(int UserID, int AccountNo, int dueDate, Int64 Amount,
            string Zinaf, string Darvajh, string CheckDescription, string Signature, bool ISConFromDB)
        {
            ObnerexPayrollService.ExternalChequeOrderRequest ex = new ObnerexPayrollService.ExternalChequeOrderRequest();
            ex.UserId = UserID;
            ex.Account = AccountNo;
            ex.DueDate = dueDate;
            ex.Amount = Amount;
            ex.ZiNaf = Zinaf;
            ex.Darvajh = Darvajh;
            ex.ChequeDescription = CheckDescription;
            ex.Signature = Signature;
            ex.Token = CD(ISConFromDB).Token;

            // CD is called a second time here, so the token and the service object come from two
            // separate CD calls.
            return CD(ISConFromDB).ServicePayRoll.ExternalCheckOrder(ex);
        }

        /// <summary>
        /// Chooses the legal or the real customer-info operation based on ISLegal and passes the
        /// connection token. The retry policy and shared counter are the same as in GetPayRoll.
        /// </summary>
        public static ObnerexServices.ExternalCustomerInfoResponse GetExternalCustomerInfo(bool ISLegal,double AccountNo, Int64 NationalNo, bool ISConFromDB)
        {
            ObnerexServices.ExternalCustomerInfoResponse res;
            Credential.ConnectionData cd0;
            lock (DataLock)
            {
                cd0 = CD(ISConFromDB);
            }
            try
            {
                if (ISLegal)
                    res = cd0.ServiceEstelam.ExternalGetLeagalCustomerInfo(AccountNo, NationalNo, cd0.Token);
                else
                    res = cd0.ServiceEstelam.ExternalGetRealCustomerInfo(AccountNo, NationalNo, cd0.Token);
                _BankConnectionErrorFlag = 0;
            }
            catch (Exception ex0)
            {
                if (ErIsSpec(ex0))
                {
                    lock (DataLock)
                    {
                        _BankConnectionErrorFlag++;
                        Credential.ConnectionData.CleareStaticData();
                    }
                    if (_BankConnectionErrorFlag < 5)
                    {
                        return GetExternalCustomerInfo(ISLegal, AccountNo, NationalNo, ISConFromDB);
                    }
                }
                throw ex0;
            }
            return res;
        }

        /// <summary>
        /// Returns the cache and empties it whenever the half-day changes. Hour/12 gives 0 for
        /// hours 0–11 and 1 for hours 12–23. For example, a call at 11:59 sees n = 0 and a call at
        /// 12:00 sees n = 1, so the 12:00 call clears every cached result and error. Callers must
        /// hold DataLock.
        /// </summary>
        private static Dictionary<string, shebaResultLocal> DataRequested()
        {
            int n = DateTime.Now.Hour / 12;
            if (periodOfDataRequested == n)
                return _DataRequested;
            _DataRequested.Clear();
            periodOfDataRequested = n;
            return _DataRequested;
        }

        /// <summary>
        /// Appends one line of the form A{stateCode}_{requestNumber}_{AccountNo}_: {time}{extra}
        /// under FileLock, so concurrent writers do not interleave. The path string is used
        /// directly as the file name.
        /// </summary>
        private static void addToLog(string path, int stateCode,long requestNumber, string AccountNo, string extra)
        {
            lock (FileLock)
            {
                File.AppendAllText(path, Environment.NewLine + "A" + stateCode + "_" + requestNumber + "_" + AccountNo + "_: " + HSDate.Now.ToString("HH:mm:ss.ffff") + (extra == null ? "" : extra));
            }
        }

        /// <summary>
        /// Per-account cache entry. The first caller for an account fills in result or er, and
        /// later callers poll the entry for either one.
        /// </summary>
        private class shebaResultLocal
        {
            private static long counter2;

            /// <summary>
            /// Returns the incremented counter value: starting from 0, the first call returns 1.
            /// When the previous value exceeds 9223372036854775000, which is 807 below
            /// long.MaxValue, the counter wraps and 0 is returned. The read and write are not under
            /// a lock, so concurrent callers can get the same number.
            /// </summary>
            internal static long GetCounter2()
            {
                long res = counter2;
                counter2 = res + 1;
                if (res > 9223372036854775000)
                    counter2 = 0;
                return counter2;
            }

            internal ObnerexServices.ShabaEstelamResponse result = null;
            internal Exception er;
        }

        /// <summary>
        /// Looks up an account number with per-account de-duplication. The first caller in the
        /// half-day registers an empty entry, calls the service and stores the response. Any caller
        /// that finds an existing entry polls it instead of calling the service. It returns the
        /// stored response, rethrows the stored exception, or gives up when the entry disappears or
        /// the wait runs out.
        /// </summary>
        public static ObnerexServices.ShabaEstelamResponse GetShebaInfo(string AccountNo, bool ISConFromDB)
        {
            if (String.IsNullOrEmpty(AccountNo))
                throw new Exception("ER191222: NL: AccountNo");
            // Normalizes the key so that differing case or a doubled prefix maps to one cache
            // entry. For example, "irir12" becomes "IR12".
            AccountNo = AccountNo.ToUpper().Replace("IRIR", "IR");

            shebaResultLocal shl = null;
            long requestNumber = shebaResultLocal.GetCounter2();

            string logpath = "C:\\AppTrace\\SR_";

            bool writeALog = false;

            // The log calls in this method run only when writeALog is true.
            if (writeALog)
                addToLog(logpath, 0, requestNumber,AccountNo, "");
            ObnerexServices.ShabaEstelamResponse res = null;
            bool exists = false;
            try
            {
                // The lookup and the insert share one lock, so exactly one caller per account in a
                // half-day period ends up with exists == false and makes the service call.
                lock (DataLock)
                {
                    exists = DataRequested().TryGetValue(AccountNo, out shl);
                    if (!exists)
                    {
                        shl = new shebaResultLocal();
                        DataRequested().Add(AccountNo, shl);
                    }
                }
                if (exists)
                {
                    // The loop body runs with n = 1 to 5000 and sleeps 200 ms per pass, so a
                    // waiter can poll for about 1000 seconds. Because cached entries last for the
                    // half-day, a repeat call after completion returns or throws on the first
                    // pass.
                    for (int n = 0; n++ < 5000;)
                    {
                        bool exists1 = false;
                        lock (DataLock)
                        {
                            shl = null;
                            exists1 = DataRequested().TryGetValue(AccountNo, out shl);
                        }
                        if (exists1 && shl != null)
                        {
                            if (shl.result != null)
                            {
                                if (writeALog)
                                    addToLog(logpath, 4, requestNumber, AccountNo, " Duplicate RESULT on " + n);
                                return shl.result;
                            }
                            if (shl.er != null)
                            {
                                if (writeALog)
                                    addToLog(logpath, 5, requestNumber, AccountNo, " Duplicate ERR on " + n);
                                throw shl.er;
                            }
                        }
                        // The entry is gone when the first caller removed it after an ErIsSpec
                        // failure, or when the half-day cache reset ran. The waiter then falls
                        // through to the duplicate-request exception.
                        if (!exists1)
                            break;
                        System.Threading.Thread.Sleep(200);
                    }
                    if (writeALog)
                        addToLog(logpath, 6, requestNumber, AccountNo, "_Duplicate: Timeout");
                    // Exceptions whose text contains ER191230 are not stored in the entry by the
                    // catch block below, so one waiter's timeout is never replayed to other
                    // waiters.
                    throw new Exception("ER191230_1_Ti: A Duplicate Request: " + AccountNo);
                }
                else if (shl == null)
                {
                    if (writeALog)
                        addToLog(logpath, 7, requestNumber, AccountNo, "_Duplicate: LCL NULL");
                    throw new Exception("ER191230_2_Ln: A Duplicate Request: " + AccountNo);
                }
                // Only the caller that created the entry reaches this point.
                Credential.ConnectionData cd0;
                string token1;
                lock (DataLock)
                {
                    cd0 = CD(ISConFromDB);
                    token1 = cd0.Token;
                }
                if (writeALog)
                    addToLog(logpath,1, requestNumber,AccountNo, " BANK BEGIN");
                res = cd0.ServiceEstelam.ExternalEstelamShabaInformation(AccountNo, token1);
                if (writeALog)
                    addToLog(logpath, 2, requestNumber, AccountNo, " BANK END");
                shl.result = res;
                shl.er = null;
            }
            catch (Exception ex0)
            {
                try
                {
                    if (writeALog)
                        addToLog(logpath,3, requestNumber, AccountNo, " ERROR EX0: " + ex0.Message
                        .Replace(Environment.NewLine, " ")
                        .Replace("\\n", " ")
                        .Replace("\\r", " "));
                }
                catch { }
                // Only the first caller clears state. On an ErIsSpec failure it clears the
                // connection data and removes the entry, so waiters stop polling and the next
                // request makes a fresh service call instead of replaying the error.
                if (!exists)
                {
                        if (ErIsSpec(ex0))
                        {
                            lock (DataLock)
                        {
                            Credential.ConnectionData.CleareStaticData();
                            shl = null;
                            if (DataRequested().ContainsKey(AccountNo))
                                DataRequested().Remove(AccountNo);
                        }
                    }
                }
                // shl is null after the removal above, so only errors that ErIsSpec does not match
                // are cached for the rest of the half-day and rethrown to every later caller for
                // that account.
                if (shl != null && !ex0.ToString().Contains("ER191230"))
                    shl.er = ex0;
                throw ex0;
            }
            return res;
        }

        /// <summary>
        /// Classifies an exception as a connection-style failure when its lower-cased message
        /// begins with the content-type phrase or contains any of the listed words. For example,
        /// "The operation has timed out" and "The remote name could not be resolved" both return
        /// true. A null exception returns false.
        /// </summary>
        public static bool ErIsSpec(Exception ex0)
        {
            if (ex0 == null)
                return false;
            string msg = ex0.Message.ToLower();
            return msg.StartsWith("client found response content type of") 
                || msg.Contains("failed") || msg.Contains("closed") || msg.Contains("could not")
                || msg.Contains("expected") || msg.Contains("timed out") || msg.Contains("remote");
        }

        /// <summary>
        /// Counts consecutive ErIsSpec failures seen by GetShebaInfoOnOtherThread. A successful
        /// lookup resets it, and so does a failure that comes more than two minutes after the
        /// previous one once the count has reached 10.
        /// </summary>
        public static int _ShebaObnerexBankConnectionErrorFlag = 0;
        /// <summary>
        /// Time of the most recent ErIsSpec failure. Every failure updates it, so the two-minute
        /// window is measured from the latest failure, not the first.
        /// </summary>
        public static DateTime _LstErrorTime = DateTime.Now;
        
        /// <summary>
        /// Byte form of the decimal overload. The percent is rounded, reduced modulo 101 and
        /// converted through Convertors. For example, 87.6 gives 88 and 150 gives 49.
        /// </summary>
        public static string GetShebaInfoOnOtherThread(string AccountNo, string AccountName,out byte ComparePercent)
        {
            string res = GetShebaInfoOnOtherThread(AccountNo, AccountName, out decimal res2);
            ComparePercent = TELVEVIO.DATA.Utils.Convertors.Getbyte(TELVEVIO.DATA.Utils.Convertors.GetInt32(Math.Round(res2), 0) % 101, (byte)0);
            return res;
        }

        /// <summary>
        /// Immutable holder for the joined owner names, the best match score and the index of the
        /// candidate name that produced that score.
        /// </summary>
        public class BankNameResult
        {
            public BankNameResult(string resultName, decimal resultPercent, int maxNamesIndex)
            {
                this.resultName = resultName;
                this.resultPercent = resultPercent;
                this.maxNamesIndex = maxNamesIndex;
            }
            private string resultName;
            private decimal resultPercent;
            private int maxNamesIndex;

            public string ResultName { get { return resultName; } }
            public decimal ResultPercent { get { return resultPercent; } }
            /// <summary>
            /// Uses the same rounding and modulo-101 reduction as the byte overload of
            /// GetShebaInfoOnOtherThread.
            /// </summary>
            public byte ResultPercentByte { get { return TELVEVIO.DATA.Utils.Convertors.Getbyte(TELVEVIO.DATA.Utils.Convertors.GetInt32(Math.Round(ResultPercent), 0) % 101, (byte)0); } }
            public int MaxNamesIndex { get { return maxNamesIndex; } }
            /// <summary>
            /// Wraps the single name in a list and uses the list overload.
            /// </summary>
            public static BankNameResult GetResultNameFormShebaResult(ObnerexServices.ShabaEstelamResponse res, string nameToCompare)
            {
                List<string> namesToCompare = new List<string>();
                namesToCompare.Add(nameToCompare);
                return GetResultNameFormShebaResult(res, namesToCompare);
            }
            /// <summary>
            /// Scores the candidate names against the account owners in the response. It throws
            /// when ErrorCode is nonzero or there are no owners, and returns an empty zero result
            /// for a null response. The best score is kept across all owners and candidates, and
            /// checks stop once the score reaches 100. When several candidates tie, the first one
            /// to reach the score wins, because later ones must be strictly greater.
            /// </summary>
            public static BankNameResult GetResultNameFormShebaResult(ObnerexServices.ShabaEstelamResponse res, List<string> namesToCompare)
            {
                if (res == null)
                    return new BankNameResult("", 0, 0);
                string s = "";
                decimal cp = 0;
                int maxNamesIndex = 0;
                if (res.ErrorCode == 0 && res.AccountOwners != null && res.AccountOwners.Length > 0)
                {
                    string firstName = "", lastName = "";
                    string fl = "";
                    decimal percent = 0;
                    // Owners are joined one at a time into s. For owners "A B" then "C D", s is "A
                    // B" after the first and "A B, C D" after the second. After the second owner,
                    // each candidate is compared with the joined string and with "C D" alone, with
                    // and without spaces.
                    for (int i = 0; i < res.AccountOwners.Length; i++)
                    {
                        try
                        {
                            firstName = res.AccountOwners[i].FirstName;
                            lastName = res.AccountOwners[i].LastName;
                            if (firstName == null)
                                firstName = "";
                            else
                                firstName = firstName.Trim();
                            if (lastName == null)
                                lastName = "";
                            else
                                lastName = lastName.Trim();

                            fl = (firstName + " " + lastName).Trim();

                            // Owners whose first and last names are both blank are skipped and add
                            // nothing to s.
                            if (string.IsNullOrEmpty(fl))
                                continue;
                            s += ((s == "" ? "" : ", ") + fl).Trim();

                            namesToCompare.ForEach(delegate (string nameToCompare)
                            {
                                if (cp < 100 && !string.IsNullOrEmpty(nameToCompare))
                                {
                                    percent = TELVEVIO.DATA.Utils.CompareString.Compare(nameToCompare, s);
                                    if (cp < percent)
                                    {
                                        // IndexOf returns the first equal string, so a name listed
                                        // twice always reports its first position.
                                        maxNamesIndex = namesToCompare.IndexOf(nameToCompare);
                                        cp = percent;
                                    }
                                    if (cp < 100)
                                    {
                                        percent = TELVEVIO.DATA.Utils.CompareString.Compare(nameToCompare.Replace(" ", ""), s.Replace(" ", ""));
                                        if (cp < percent)
                                        {
                                            maxNamesIndex = namesToCompare.IndexOf(nameToCompare);
                                            cp = percent;
                                        }
                                    }
                                    // This check is skipped for the first non-blank owner, where s
                                    // and fl are the same string.
                                    if (cp < 100 && s != fl)
                                    {
                                        percent = TELVEVIO.DATA.Utils.CompareString.Compare(nameToCompare, fl);
                                        if (cp < percent)
                                        {
                                            maxNamesIndex = namesToCompare.IndexOf(nameToCompare);
                                            cp = percent;
                                        }
                                        if (cp < 100)
                                        {
                                            percent = TELVEVIO.DATA.Utils.CompareString.Compare(nameToCompare.Replace(" ", ""), fl.Replace(" ", ""));
                                            if (cp < percent)
                                            {
                                                maxNamesIndex = namesToCompare.IndexOf(nameToCompare);
                                                cp = percent;
                                            }
                                        }
                                    }
                                }
                            });
                        }
                        catch { }
                    }
                }
                else
                {
                    throw new Exception(res.ErrorCode.ToString() + " " + (res.ErrorMessage == null ? ""
                        : res.ErrorMessage));
                }
                return new BankNameResult(s, cp, maxNamesIndex);
            }
            public static BankNameResult GetResultNameFormObnerexBankResult(ObnerexServices.ExternalCustomerInfoResponse res, string nameToCompare)
            {
                List<string> namesToCompare = new List<string>();
                namesToCompare.Add(nameToCompare);
                return GetResultNameFormObnerexBankResult(res, namesToCompare);
            }
            /// <summary>
            /// Scores the candidates against CustomerName and CustomerFamily. Success is decided by
            /// an empty ErrorMessage, not by ErrorCode. Each candidate is compared as given and
            /// with all spaces removed, and the highest score with its candidate index is kept.
            /// </summary>
            public static BankNameResult GetResultNameFormObnerexBankResult(ObnerexServices.ExternalCustomerInfoResponse res, List<string> namesToCompare)
            {
                if (res == null)
                    return new BankNameResult("", 0, 0);
                string s = "";
                decimal cp = 0;
                int maxNamesIndex = 0;
                if (String.IsNullOrEmpty(res.ErrorMessage))
                {
                    try
                    {
                        s = (res.CustomerName + " " + res.CustomerFamily).Trim();
                        decimal percent = 0;
                        namesToCompare.ForEach(delegate (string nameToCompare)
                        {
                            if (cp < 100 && !string.IsNullOrEmpty(nameToCompare))
                            {
                                percent = TELVEVIO.DATA.Utils.CompareString.Compare(nameToCompare, s);
                                if (cp < percent)
                                {
                                    maxNamesIndex = namesToCompare.IndexOf(nameToCompare);
                                    cp = percent;
                                }
                                if (cp < 100)
                                {
                                    percent = TELVEVIO.DATA.Utils.CompareString.Compare(nameToCompare.Replace(" ", ""), s.Replace(" ", ""));
                                    if (cp < percent)
                                    {
                                        maxNamesIndex = namesToCompare.IndexOf(nameToCompare);
                                        cp = percent;
                                    }
                                }
                            }
                        });
                    }
                    catch { }
                }
                else
                {
                    throw new Exception(res.ErrorCode.ToString() + ": " + (res.ErrorMessage == null ? "-"
                        : res.ErrorMessage));
                }
                return new BankNameResult(s, cp, maxNamesIndex);
            }
        }

        /// <summary>
        /// Validates the account number, runs GetShebaInfo on a new thread with connection data
        /// from the database, and blocks until that thread finishes. Any exception from the lookup
        /// is captured and handled after the join. On ErIsSpec failures it retries through
        /// recursion, with a cap of 10 tracked in _ShebaObnerexBankConnectionErrorFlag. On success
        /// it scores AccountName against the owners and returns the joined owner names.
        /// </summary>
        public static string GetShebaInfoOnOtherThread(string AccountNo, string AccountName, out decimal ComparePercent)
        {
            try
            {
                ComparePercent = 0;
                string resName = "";
                ObnerexServices.ShabaEstelamResponse res = null;
                System.Exception ex0 = null;
                // A null or blank account returns an empty name with a ComparePercent of 0,
                // without any service call.
                if (AccountNo == null || AccountNo.Trim() == "")
                    return resName;
                AccountNo = AccountNo.Trim();

                // After trimming, any remaining underscore or space rejects the input before a
                // service call is made.
                if (AccountNo.Contains("_") || AccountNo.Contains(" "))
                    throw new Exception("ER5213_229901_00: اطلاعات شماره شبا، صحیح نيست:" + Environment.NewLine + "IBAN is invalid:" + AccountNo);

                System.Threading.Thread thread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        res = GetShebaInfo(AccountNo, true);
                    }
                    catch (Exception ex1)
                    {
                        ex0 = ex1;
                    }
                });
                thread.Start();
                thread.Join();
                if (res == null)
                {
                    if (ex0 == null)
                        throw new Exception("ER5213_2198: اطلاعات دريافتي از بانک معتبر نيست!");
                    else
                    {
                        bool isSpecEx = ErIsSpec(ex0);
                        if (isSpecEx)
                        {
                            // Each ErIsSpec failure recurses while the counter is below 10. Once
                            // it reaches 10, a retry happens only when more than 120 seconds have
                            // passed since the previous failure, and that retry resets the
                            // counter. Otherwise the exception reports the count.
                            if (_ShebaObnerexBankConnectionErrorFlag < 10)
                            {
                                _LstErrorTime = DateTime.Now;
                                _ShebaObnerexBankConnectionErrorFlag++;
                                decimal res2 = 0;
                                string retryName = GetShebaInfoOnOtherThread(AccountNo, AccountName, out res2);
                                ComparePercent = res2;
                                return retryName;
                            }
                            else
                            {
                                TimeSpan t = DateTime.Now - _LstErrorTime;
                                if (t.TotalSeconds > (2 * 60))
                                {
                                    _LstErrorTime = DateTime.Now;
                                    _ShebaObnerexBankConnectionErrorFlag = 0;
                                    decimal res2 = 0;
                                    string retryName = GetShebaInfoOnOtherThread(AccountNo, AccountName, out res2);
                                    ComparePercent = res2;
                                    return retryName;
                                }
                                else
                                {
                                    _LstErrorTime = DateTime.Now;
                                    throw new Exception("ER5213_229902_" + _ShebaObnerexBankConnectionErrorFlag + ": " + Environment.NewLine
                                        + ex0.Message + Environment.NewLine + ex0.ToString());
                                }
                            }
                        }

                        // Bank messages about the number's format or check digit are turned into
                        // an invalid-account exception.
                        if (ex0.Message.Contains("IBAN is invalid") || ex0.Message.Contains("has invalid check digit"))
                            throw new Exception("ER5213_229901_01: شماره شبای وارد شده معتبر نیست:" + Environment.NewLine + ex0.Message);

                        throw new Exception((isSpecEx || ex0.ToString().Contains("ER191230") ? "" : "ER5213_229900: اطلاعات دريافتي از بانک معتبر نيست: "
                            + Environment.NewLine) + ex0.Message + Environment.NewLine + ex0.ToString());
                    }
                }

                // A successful lookup clears the retry counter for all callers.
                _ShebaObnerexBankConnectionErrorFlag = 0;
                BankNameResult bnr = BankNameResult.GetResultNameFormShebaResult(res, AccountName);
                ComparePercent = bnr.ResultPercent;
                return bnr.ResultName;
            }
            catch (Exception ex0)
            {
                // Every exception, including those from nested retries, is rethrown as a new
                // exception carrying only the message. The one exception is a failed name
                // resolution, which becomes the ER53 exception with the original message appended.
                if (ex0.Message.Contains("The remote name could not be resolved:"))
                {
                    throw new Exception("ER53: لطفا ارتباط با اينترنت را بررسی بفرماييد." + Environment.NewLine + ex0.Message);
                }
                throw new Exception(ex0.Message);
            }
        }

        /// <summary>
        /// Looks up the customer on a separate thread and joins it. The call returns "" when either
        /// number parses below 100, when the parse falls back to -1, when the call failed, or when
        /// ErrorCode is nonzero. Otherwise it returns the score and the name joined by a comma, for
        /// example "87.5,A B". Exceptions captured from the thread are not rethrown.
        /// </summary>
        public static string Check_Validation_T1(string AccountNumber, string PureNationalCode, bool IsLegal, string FullName)
        {
            Double acNo = Convertors.GetDouble(AccountNumber.Trim(), -1);
            Int64 naCode = Convertors.GetInt64(PureNationalCode.Trim(), -1);
            if(acNo<100 || naCode < 100 )
                return "";
            ObnerexServices.ExternalCustomerInfoResponse res = null;
            System.Exception ex0 = null;
            decimal Percent = 0;
            string AllNames = "";
            string result = "";

            System.Threading.Thread thread1 = new System.Threading.Thread(() =>
            {
                try
                {
                    res = GetExternalCustomerInfo(IsLegal, acNo, naCode, true);
                }
                catch (Exception ex)
                {
                    ex0 = ex;
                }
            });
            thread1.Start();
            thread1.Join();

            string firstName = "", lastName = "";
            if (res != null && res.ErrorCode == 0)
            {
                decimal Percent2 = 0;
                Percent = 0;
                firstName = res.CustomerName; lastName = res.CustomerFamily;
                if (firstName == null)
                    firstName = "";
                else
                    firstName = firstName.Trim();
                if (lastName == null)
                    lastName = "";
                else
                    lastName = lastName.Trim();
                AllNames += ((AllNames == "" ? "" : ",") + (firstName + " " + lastName).Trim());

                // An empty name skips the comparison, so the result starts with 0.
                if (AllNames.Length > 0)
                    Percent2 = CompareString.Compare(FullName, AllNames);
                else
                    Percent2 = 0;
                if (Percent < Percent2)
                    Percent = Percent2;
                result = Percent.ToString() + "," + AllNames;
            }

            return result;
        }
    }
}
