/*
 * Keeps process-wide static state that says whether this process runs as the server or as a
 * client, and routes each query by it. On the server, values come from local DAL counters,
 * DALMachineData or the in-memory login list. On a client, the same method passes itself by name
 * to APSHelper.Execute. SetThisIsServer and SetThisRunTime set flags that the later branches read,
 * and until they run the client and non-runtime paths are taken. The nested Client class keeps the
 * logged-in user and the working year, and APS keeps server counters. The outer class keeps a
 * capped login list, fed by SetUserLogedIn and SetUserLogedOut and saved to or reloaded from a
 * file.
 */
using System;
using System.Collections.Generic;


using System.Text;

using System.Net;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ORG;
using System.Reflection;

using RATES.BL.Interfaces;
using TELVEVIO.IO.Helper;
namespace RATES.BL.Helper
{
    /// <summary>
    /// Every member is static, so the flags, versions, working year and login list are shared by
    /// all callers in the process.
    /// </summary>
    public class BELDEVAN
    {
        /// <summary>
        /// Defaults to false and is set only by the SetThisIsServer overloads. Nothing here resets
        /// it, so once set, the server branch is taken for the rest of the process.
        /// </summary>
        private static bool _ExecutedIsServer = false;
        private static string _APSServerExeFileVersion = "";
        /// <summary>
        /// Stays 0 unless the two-argument SetThisIsServer supplies a patch number; the
        /// one-argument overload puts it back to 0.
        /// </summary>
        private static byte _APSServerExeFilePATCHVersion;
        private static string _ClientExeFileVersion;
        private static byte _ClientExeFilePATCHVersion;
        private static bool _AfterApsServiceStartRefresh = false;

        public static string APSServerExeFileVersion
        {
            get { return BELDEVAN._APSServerExeFileVersion; }
        }

        public static byte APSServerExeFilePATCHVersion
        {
            get { return BELDEVAN._APSServerExeFilePATCHVersion; }
        }

        public static bool ExecutedIsServer
        {
            get { return _ExecutedIsServer; }
        }

        /// <summary>
        /// Attention::running this statement cause to ExecutedIsServer property returning true
        /// </summary>
        public static void SetThisIsServer()
        {
            _ExecutedIsServer = true;
        }

        public static void SetThisIsServer(string Ver, byte PatchVer)
        {
            _ExecutedIsServer = true;
            _APSServerExeFilePATCHVersion = PatchVer;
            _APSServerExeFileVersion = Ver;
        }

        public static void SetClientVer(string Ver, byte PatchVer)
        {
            _ClientExeFilePATCHVersion = PatchVer;
            _ClientExeFileVersion = Ver;
        }

        public static string ClientExeFileVersion
        {
            get { return BELDEVAN._ClientExeFileVersion; }
        }

        public static byte ClientExeFilePATCHVersion
        {
            get { return _ClientExeFilePATCHVersion; }
        }

        public static void SetThisIsServer(string Ver)
        {
            _ExecutedIsServer = true;
            _APSServerExeFilePATCHVersion = 0;
            _APSServerExeFileVersion = Ver;
        }
        /// <summary>
        /// Attention::running this statement cause to AfterApsServiceStartRefresh property returning true
        /// </summary>
        public static bool AfterApsServiceStartRefresh
        {
            get { return BELDEVAN._AfterApsServiceStartRefresh; }
            // Any assignment turns the flag on, whatever the assigned value, and once on it is
            // never turned off; assigning false therefore also makes it true.
            set
            {
                if (_AfterApsServiceStartRefresh == true)
                    return;
                _AfterApsServiceStartRefresh = true;
            }
        }

        /// <summary>
        /// Set only by SetThisRunTime. While false, the date, year and size helpers skip remote or
        /// database queries and fall back to local values or empty text.
        /// </summary>
        private static bool _RUNTIME = false;
        public static bool RUNTIME
        {
            get
            {
                return _RUNTIME;
            }
        }

        public static void SetThisRunTime()
        {
            _RUNTIME = true;
        }

        /// <summary>
        /// This will return number of byte send to sql server in current connection prosess 
        /// </summary>
        public static double APSSend()
        {
            // On the server the counter is read in process. On a client the call goes to
            // APSHelper.Execute with this type and the current method name, and a result that is
            // null or not a double becomes 0.
            if (BELDEVAN.ExecutedIsServer)
                return RATES.DAL.Helper.DALCaller.SendToDalData;
            else
            {
                return (APSHelper.Execute(typeof(BELDEVAN), null, MethodBase.GetCurrentMethod().Name) as double?).GetValueOrDefault();
            }
        }


        /// <summary>
        /// This will return number of byte retrived from sql server in current connection prosess 
        /// </summary>
        public static double APSReceive()
        {
            // Same server and client split as APSSend, reading the returned-data counter instead
            // of the sent-data one.
            if (BELDEVAN.ExecutedIsServer)
                return RATES.DAL.Helper.DALCaller.ReturnedToAPSData;
            else
            {
                return (APSHelper.Execute(typeof(BELDEVAN), null, MethodBase.GetCurrentMethod().Name) as double?).GetValueOrDefault();
            }
        }

        public static DateTime ApsServerDate()
        {
            // Order matters here. The server answers with its own clock first, a client queries
            // remotely only in runtime mode, and a null result or any exception falls back to the
            // local clock.
            if (BELDEVAN.ExecutedIsServer == true) return DateTime.Now;
            if (RUNTIME)
            {
                try
                {
                    DateTime? d = APSHelper.Execute<BELDEVAN>(MethodBase.GetCurrentMethod().Name) as DateTime?;

                    return d.GetValueOrDefault(DateTime.Now);
                }
                catch { }
            }
            return DateTime.Now;
        }

        public static string ApsSendDataLen
        {
            get
            {
                // Returns empty text outside runtime mode, and "Err!" when either the remote call
                // or the size formatting throws.
                if (RUNTIME == false)
                    return string.Empty;
                try { return Files.GetSizeString(APSSend()); }
                catch { return "Err!"; }
            }
        }

        public static string APSReceiveDataLen
        {
            get
            {
                // The runtime check sits inside the try here, but the results match
                // ApsSendDataLen: empty text outside runtime mode and "Err!" on any exception.
                try
                {
                    if (RUNTIME == false)
                        return string.Empty;
                    return Files.GetSizeString(APSReceive());
                }
                catch { return "Err!"; }
            }
        }

        //سرور زمان فعلی  را اعلام می دارد. این مقدار توسط سرور برگردانده می شود
        public static HSDate APSServerDate
        {

            // Converts the DateTime from ApsServerDate to HSDate, so it follows the same server,
            // runtime and local-clock fallbacks.
            get { return (HSDate)ApsServerDate(); }
        }

        public static DALMachineData GetDALServerData()
        {
            // The DS and version properties below each call this once per read.
            return DALMachineData.Instance();
        }


        public static string DSName
        {
            get
            {
                return GetDALServerData().Name;
            }
        }
        public static string DSVersion
        {
            get
            {
                return GetDALServerData().DSVersion;
            }
        }
        public static string DVersion
        {
            get
            {
                return GetDALServerData().DVersion;
            }
        }
        public static string STVersion
        {
            get
            {
                return GetDALServerData().STVersion;
            }
        }
        public static string APVersion
        {
            get
            {
                return GetDALServerData().APVersion;
            }
        }
        public static string CLVersion
        {
            get
            {
                return GetDALServerData().CLVersion;
            }
        }



        public static DateTime DSRealDate
        {
            get
            {
                // Outside runtime mode the local clock is returned without a query. In runtime
                // mode a failure is logged through ErrorReporter and also falls back to
                // DateTime.Now.
                if (RUNTIME)
                {
                    try
                    {
                        return GetDALServerData().Date;
                    }
                    catch (Exception e) { ErrorReporter.SaveError(e); }
                }

                return DateTime.Now;
            }
        }


        public static DateTime DSRealDateOnActiveYear
        {
            get
            {
                DateTime d = DSRealDate;
                // The server returns the date unchanged. A client caps it at Client.LastOfYear, so
                // when the working year is earlier than the real date, the result is that year's
                // last day at 23:59:59.
                if (ExecutedIsServer) return d;
                else if (d > BELDEVAN.Client.LastOfYear.Miladi) return BELDEVAN.Client.LastOfYear.Miladi; else return d;
            }
        }


        /// <summary>
        /// Two-digit years below 70 map to the 1400s and the rest to the 1300s: YY 5 gives 1405 and
        /// YY 99 gives 1399, which the int overload then moves forward by one year.
        /// </summary>
        public static HSDate GetFirstOfNextYear(byte YY) { return GetFirstOfNextYear((YY < 70) ? 1400 + YY : 1300 + YY); }

        public static HSDate GetFirstOfNextYear(int yyyy)
        {
            // Builds day 1 of month 1 of the following year, converts it through Miladi and keeps
            // only the date part, so the time is midnight.
            return new HSDate(yyyy + 1, 1, 1, true).Miladi.Date;
        }

        public static HSDate GetLastOfYear(int YYYY)
        {
            // Steps back one day from the first of the next year, then sets the time to 23:59:59.
            // For 1402 the result is the final day of 1402 at 23:59:59.
            DateTime d = GetFirstOfNextYear(YYYY).AddDays(-1).Miladi;
            d = d.Date;
            d = d.AddHours(23);
            d = d.AddMinutes(59);
            return d.AddSeconds(59);
        }

        /// <summary>
        /// Uses the same below-70 split as the byte overload of GetFirstOfNextYear.
        /// </summary>
        public static HSDate GetLastOfYear(byte YY) { return GetLastOfYear((YY < 70) ? 1400 + YY : 1300 + YY); }

        public static class Client
        {
            /// <summary>
            /// Replaced only by SetLogedUser. Every LogedUser property below reads it and returns a
            /// fixed fallback when it is null.
            /// </summary>
            private static IPersonnel _LogedUser;

            public static Exception GetStreemFromHTTPEx(Exception ex) 
            {
                // Text is collected only for a WebException whose Response is an HttpWebResponse.
                // For any other exception s stays empty and the original exception is returned
                // unchanged.
                string s = string.Empty;
                try
                {

                    WebException e = ex as WebException;
                    if (e != null)
                    {
                        WebResponse response = e.Response;
                        if (response != null)
                        {
                            HttpWebResponse httpResponse = response as HttpWebResponse;
                            if (httpResponse != null)
                            {
                                //add response status code
                                try
                                {
                                    // Each part has its own try, so a failure while reading the
                                    // status fields does not stop the body from being added.
                                    s += string.Format("{0}Status Code : {1}{0}Status Description: {2}{0}Status ContentType: {3}", Environment.NewLine
                                        , (int)httpResponse.StatusCode
                                        , (httpResponse.StatusDescription == null) ? "" : httpResponse.StatusDescription
                                        , (httpResponse.ContentType == null) ? "" : httpResponse.ContentType
                                         );
                                }
                                catch { }
                                //add response stream
                                try
                                {
                                    string responseStream = null;
                                    // The body is read to the end as UTF-8 and the reader is
                                    // disposed, so the response stream is consumed here.
                                    using (var sr = new System.IO.StreamReader(httpResponse.GetResponseStream(), System.Text.Encoding.UTF8))
                                    {
                                        responseStream = sr.ReadToEnd();
                                    }
                                    if (responseStream != null)
                                    {
                                        s += string.Format("{0}Stream: {1}", Environment.NewLine, responseStream);
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                }
                catch (Exception ex2)
                {
                    // If anything outside the inner try blocks throws, the collected text is
                    // replaced by that exception's text.
                    s = ex2.ToString();
                }

                if (s == string.Empty)
                    return ex;
                // The new exception's message is the collected text only; the original exception
                // is not attached as its inner exception.
                return new Exception(s);
            }

            public static AP_SharedObject SharedObject()
            {
                return APSCaller.ConnectedObject();
            }


            /// <summary>
            /// فراخوانی این متد اثر قطعی در مقدار دهی روی دیتا بیس دارد لذا باید توجه داشت که به هیچ وجه در آدرس های از کار افتده از آن استفاده نشود
            /// </summary>
            /// <param name="person"></param>
            public static void SetLogedUser(IPersonnel person)
            {
                // The null case reads _LogedUser before it is overwritten below, so the logout
                // record names the user who is leaving.
                if (person == null)
                {
                    SetUserLogedOut(new LogedUserData(_LogedUser));
                }
                else
                {
                    // Each login gets a new LogedUserData, which records the login time and this
                    // thread's machine and process data when it is built.
                    SetUserLogedIn(new LogedUserData(person));
                }
                _LogedUser = person;
            }

            public static IPersonnel LogedUser
            {
                get { return Client._LogedUser; }
            }

            public static IT3 LogedUserT3
            {
                get
                {
                    if (_LogedUser == null)
                        return null;

                    return _LogedUser.GetT3();
                }
            }
            public static int LogedUserT3Id
            {
                get
                {
                    // -100 is the no-user value here and in the T3-based ids that follow, whereas
                    // IDofLogedUser uses -1.
                    if (_LogedUser == null)
                        return -100;

                    return _LogedUser.T3Id;
                }
            }

            public static int LogedUserT3SetadId
            {
                get
                {
                    IT3 t3 = LogedUserT3;
                    if (t3 == null)
                        return -100;

                    return t3.SetadId;
                }
            }

            public static int LogedUserT3IdIndependent {
                get {
                    if (LogedUserT3 == null)
                        return -100;

                    return LogedUserT3.IndependentId;
                }
            }

            public static int IDofLogedUser
            {
                get
                {
                    if (_LogedUser == null)
                        return -1;
                    return _LogedUser.Id;
                }
            }
            public static bool LogedUserT3IsSetad
            {
                get
                {
                    if (LogedUserT3 == null)
                        return false;
                    return LogedUserT3.ISSetad;
                }
            }


            /// <summary>
            /// Empty text means the year text is not yet set, and 255 means the byte is not yet
            /// derived. The getters below fill each one on first read.
            /// </summary>
            private static string _CurrenClient2CharYear = "";
            private static byte _CurrenClientYear = 255;
            public static string CurrenClient2CharYear
            {
                get
                {
                    // Filled on first read even outside runtime mode; in that case
                    // CurrenClient2CharYear_SetByDSRealeDate uses the local date.
                    if (_CurrenClient2CharYear == "")
                    {
                        CurrenClient2CharYear_SetByDSRealeDate();
                    }
                    return _CurrenClient2CharYear;
                }
                set
                {
                    // Null is rejected, empty text becomes "00", and longer text keeps its last
                    // two characters, so "1403" is stored as "03".
                    if (value == null)
                    {
                        throw new Exception("BELDEVAN_CL: Y value is not valid");
                    }
                    if (value.Length == 0)
                    {
                        _CurrenClient2CharYear = "00";
                    }
                    else if (value.Length > 2)
                    {
                        _CurrenClient2CharYear = value.Substring(value.Length - 2, 2);
                    }
                    else
                    {
                        _CurrenClient2CharYear = value;
                    }
                    // The byte cache is refreshed on every set, with the previous byte passed as
                    // the second argument to Convertors.Getbyte.
                    _CurrenClientYear = Convertors.Getbyte(_CurrenClient2CharYear, _CurrenClientYear);
                }
            }
            public static byte CurrenClientYear
            {
                get
                {
                    // Computed only while the cache holds the 255 sentinel. After that the cached
                    // byte is returned until the text setter changes it.
                    if (_CurrenClientYear == 255)
                    {
                        if (_CurrenClient2CharYear == "" && BELDEVAN.RUNTIME)
                        {
                            CurrenClient2CharYear_SetByDSRealeDate();
                        }
                        // Reads the text through its property, which fills it if it is still
                        // empty, and passes 88 as the second argument to Convertors.Getbyte.
                        _CurrenClientYear = Convertors.Getbyte(CurrenClient2CharYear, 88);
                    }
                    return _CurrenClientYear;
                }
                set
                {
                    // The byte is written as two-digit text, so 3 becomes "03". It goes through
                    // the text setter, which updates both caches together.
                    CurrenClient2CharYear = value.ToString().PadLeft(2, '0');
                }
            }

            public static int CurrenClientYear4Char
            {
                get
                {
                    if (_CurrenClient2CharYear == "" && BELDEVAN.RUNTIME)
                    {
                        CurrenClient2CharYear_SetByDSRealeDate();
                    }
                    // This maps values below 80 to the 1400s, unlike the below-70 split of
                    // GetFirstOfNextYear and GetLastOfYear: 3 gives 1403 and 85 gives 1385.
                    byte y = Convertors.Getbyte(CurrenClient2CharYear, 88);
                    if (y < 80)
                        return 1400 + y;
                    else
                        return 1300 + y;

                }
                set
                {
                    // A four-digit year is cut to its last two digits by the text setter, so 1403
                    // stores "03".
                    CurrenClient2CharYear = value.ToString().PadLeft(2, '0');
                }
            }

            public static void CurrenClient2CharYear_SetByDSRealeDate()
            {
                if (BELDEVAN.RUNTIME)
                {
                    
                    // Tries the database date, then the server date, then the local Persian date.
                    try { _CurrenClient2CharYear = ((HSDate)BELDEVAN.DSRealDate).YY.ToString().PadLeft(2, '0'); }
                    catch
                    {
                        // The server-date fallback keeps the last two digits of its Year, so 1402
                        // gives "02".
                        try { _CurrenClient2CharYear = Convert.ToByte(BELDEVAN.APSServerDate.Year % 100).ToString().PadLeft(2, '0'); }
                        catch { _CurrenClient2CharYear = HSDate.Now.YY.ToString().PadLeft(2, '0'); }
                    }
                }
                else
                {
                    // Outside runtime mode nothing is queried and the local HSDate year is used.
                    _CurrenClient2CharYear = HSDate.Now.YY.ToString().PadLeft(2, '0');
                }
            }


            public static string GetApsExecFileVersion()
            {
                // The server reports its own Windows Forms product version. A client asks remotely
                // by method name and gets empty text when the result is null or not a string.
                if (BELDEVAN.ExecutedIsServer)
                    return System.Windows.Forms.Application.ProductVersion;

                return APSHelper.Execute(typeof(Client), null, MethodBase.GetCurrentMethod().Name) as string ?? "";
            }



            /// <summary>
            /// Both pass the byte working year, so they use the below-70 split: working year 03
            /// gives the first day of 1404 and the last second of 1403.
            /// </summary>
            public static HSDate FirstOfNextYear { get { return GetFirstOfNextYear(CurrenClientYear); } }
            public static HSDate LastOfYear { get { return GetLastOfYear(CurrenClientYear); } }

            private static TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm _MainForm;
            public static TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm MainForm
            {
                get { return BELDEVAN.Client._MainForm; }
                set { BELDEVAN.Client._MainForm = value; }
            }
        }


        public static class APS
        {


            /// <summary>
            /// Both counters are kept as doubles and raised by one per call. Nothing here resets
            /// them, so they count from process start.
            /// </summary>
            private static double loginRequestCount = 0;
            public static void LoginRequested() { loginRequestCount += 1F; }
            private static double loginAcceptCount = 0;
            public static void LoginAccepted() { loginAcceptCount += 1F; }

            public static double AcceptedLogins
            {
                get { return loginAcceptCount; }
            }

            public static double RequestedLogins
            {
                get { return loginRequestCount; }
            }

            private static bool _SystemTimerAreActive = false;
            public static bool SystemTimerAreActive { get { return _SystemTimerAreActive; } set { _SystemTimerAreActive = value; } }


            /// <summary>
            /// Reads and writes the static flag on DALMachineData, so setting it here is the same
            /// as setting it there.
            /// </summary>
            public static bool MustClearCachedData
            {
                get { return DALMachineData.MustClearCachedData; }
                set { DALMachineData.MustClearCachedData = value; }
            }

            public static string ServerExeFileVersion
            {
                // Returns what the latest SetThisIsServer call stored, or empty text if none has
                // run.
                get { return APSServerExeFileVersion; }
            }
        }


        /// <summary>
        /// Cap on the in-memory login list; SetUserLogedIn drops the oldest entry once this many
        /// are held.
        /// </summary>
        private const int LogedUserMaxNumberControl = 200;
        /// <summary>
        /// Created only through LogedUsers on the server. Callers lock this list before changing
        /// it.
        /// </summary>
        private static List<LogedUserData> logedUsers;
        private const string LogedUsersFileName = "LogedUsersData.DAT";

        public static List<LogedUserData> LogedUsers()
        {
            try
            {
                if (ExecutedIsServer)
                {
                    // Loaded once per process; a null result from deserialization leaves an empty
                    // list instead.
                    if (logedUsers == null)
                    {
                        // Starts from the saved login history when one can be read.
                        logedUsers = GetDeSerializedLogedUserData();
                        if (logedUsers == null)
                        {
                            logedUsers = new List<LogedUserData>();
                        }
                    }
                    return logedUsers;
                }
                else
                {
                    // A client sorts the list it gets back using LogedUserData.CompareTo; a null
                    // result is returned as null.
                    List<LogedUserData> tmp = APSHelper.Execute<BELDEVAN>(MethodBase.GetCurrentMethod().Name) as List<LogedUserData>;
                    if (tmp != null) tmp.Sort();
                    return tmp;
                }
            }
            catch
            {
                throw;
            }
        }

        public static void SetUserLogedIn(LogedUserData person)
        {
            try
            {
                if (ExecutedIsServer)
                {
                    // LogedUsers() runs first so logedUsers exists before it is locked, and the
                    // count is checked again inside the lock before removing. With 200 entries,
                    // index 0 (the oldest) is removed and the new entry brings the count back to
                    // 200.
                    if (LogedUsers().Count >= LogedUserMaxNumberControl)
                    {
                        lock (logedUsers)
                        {
                            if (logedUsers.Count >= LogedUserMaxNumberControl)
                            {
                                logedUsers.RemoveAt(0);
                            }
                        }
                    }
                    lock (logedUsers)
                    {
                        logedUsers.Add(person);
                    }
                }
                else
                {
                    APSHelper.Execute<BELDEVAN>(MethodBase.GetCurrentMethod().Name, person);
                }
            }
            catch
            {
                // Failures on either path are swallowed, so a login that could not be recorded is
                // not reported to the caller.
                return;
            }
        }

        public static void SetUserLogedOut(LogedUserData person)
        {
            if (person == null) return;
            try
            {
                if (ExecutedIsServer)
                {
                    try
                    {
                        // The database log-off runs only for a user whose LogInId is 1 or more,
                        // passing it as the BigInt @LogId to USP_ORG_SAVE_LOGOFF. A failure there
                        // is ignored and the in-memory update below still runs.
                        if (person.User() != null && person.User().LogInId >= 1)
                        {
                            RATES.DAL.Helper.DALCaller.DoExecute(10301, "USP_ORG_SAVE_LOGOFF"
                                , new TELVEVIO.DATA.Types.SP_Parameter(ParamType.BigInt, "@LogId", System.Data.ParameterDirection.Input, (long)person.User().LogInId)
                                );
                        }
                    }
                    catch { }

                    try
                    {
                        if (LogedUsers().Count > 0)
                        {
                            lock (logedUsers)
                            {
                                foreach (LogedUserData us in logedUsers)
                                {
                                    // The == operator of MachinAndProccesData compares only
                                    // ManagedThreadId. The first entry with the same thread id is
                                    // therefore marked logged out, and the loop stops there.
                                    if (us.UserMachinAndProccesData() == person.UserMachinAndProccesData())
                                    {
                                        us.SetLogedOut();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                    return;
                }
                else
                {
                    // A client forwards the record and returns; its failures are swallowed, as on
                    // the server.
                    APSHelper.Execute<BELDEVAN>(MethodBase.GetCurrentMethod().Name, person);
                    return;
                }
            }
            catch
            {
                return;
            }
        }

        public static void SerializeLogedUserData()
        {
            // Nothing is written until the server has loaded or created the list. The file lives
            // in Application.ApplicationConfigFolder, at the same path
            // GetDeSerializedLogedUserData reads.
            if (logedUsers != null)
                Serializer.Serialize(Application.ApplicationConfigFolder + LogedUsersFileName, LogedUsers());
        }

        /// <summary>
        /// هیچ تاثیری در مقدار دهی شیی ندارد
        /// </summary>
        /// <returns></returns>
        private static List<LogedUserData> GetDeSerializedLogedUserData()
        {
            return Serializer.DeSeriallize<List<LogedUserData>>(Application.ApplicationConfigFolder + LogedUsersFileName);
        }

        /// <summary>
        /// برای مشخص سازی بعضی از مشخصات ماشین کلاینت استفاده می شود
        /// خروجی این متد باید در حین ارتباط مورد استفاده قرار گیرد
        /// </summary>
        /// <returns></returns>
        public static string GetClientMachineData()
        {
            StringBuilder s = new StringBuilder();
            s.Append("MN: ");
            s.Append(Environment.MachineName);
            s.Append("  -  OSV:");
            s.Append(Environment.OSVersion);
            s.Append("  -  USr:");
            s.Append(Environment.UserName);
            // Each local host address gets a two-digit index, giving text such as "MN: X  -
            // OSV:...  -  USr:U  -  IP00: a  -  IP01: b".
            IPAddress[] ipaddr = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            for (int i = 0; i < ipaddr.Length; i++)
            {
                s.Append("  -  IP");
                s.Append(i.ToString().PadLeft(2, '0'));
                s.Append(": ");
                s.Append(ipaddr[i]);
            }
            return s.ToString();
        }

    }
}
