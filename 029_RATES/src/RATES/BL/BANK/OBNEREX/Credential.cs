/*
 * Holds a login name, password, token and three service addresses, and works out which copy of
 * them to use. A Credential can come from an encrypted local file (Serialize/DeSerialize), from
 * the database through a stored procedure or a remote call (LoadFromDB/SaveToDB), or from Default,
 * which is built from application settings. The nested ConnectionData resolves each value on every
 * read. It tries the database copy first when fromDB is set, then the local file, then Default. It
 * uses the result to log in, keep a ticket and hand out service proxies that carry that ticket.
 * Loaded copies are cached, and failed loads are retried at most every ten minutes.
 */
using System;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using RATES.DAL.Helper;
using System.IO;
using System.Data;
using System.Net;
using RATES.BL.Helper;
using System.Reflection;
using System.Security.Authentication;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace RATES.BL.BANK.OBNEREX
{
    [Serializable]
    public class Credential:BaseObject    
    {
        /// <summary>
        /// Returns SslProtocols.Tls12, and falls back to Tls only if reading that member throws.
        /// </summary>
        public static SslProtocols _Tls12
        {
            get
            {
                try
                {
                    return SslProtocols.Tls12;
                }
                catch
                {
                    return SslProtocols.Tls;
                }
            }
        }
        /// <summary>
        /// Reuses the numeric value of _Tls12 as a SecurityProtocolType, and returns
        /// SecurityProtocolType.Tls if the conversion throws.
        /// </summary>
        public static SecurityProtocolType Tls12
        {
            get
            {
                try
                {
                    return (SecurityProtocolType)_Tls12;
                }
                catch
                {
                    return SecurityProtocolType.Tls;
                }
            }
        }

        /// <summary>
        /// _CredentialLoaded, _CredentialLoadedName and _CredentialLoadTime form a single-entry
        /// cache for LoadFromDB. Only one configName is held at a time, so a successful load for
        /// another name replaces it.
        /// </summary>
        private static Credential _CredentialLoaded = null;
        private static string _CredentialLoadedName = null;
        private static DateTime _CredentialLoadTime = DateTime.Now;
        private const string configFileName = "RATES.BL.BANK.OBNEREX.Credential.cfg";
        /// <summary>
        /// The load and save stored procedures, both run through DALCaller with id 10301.
        /// </summary>
        private const string load_Config = "USP_LINK_BANK_LOAD_ConnectionData";
        private const string save_Config = "USP_LINK_BANK_SAVE_ConnectionData";
        private static Credential _Default;

        /// <summary>
        /// Owns one authentication proxy, the current ticket and two lazily built service proxies.
        /// CdDB and CdLcl expose one shared instance for each source mode.
        /// </summary>
        public class ConnectionData
        {
            private bool fromDB = false;
            /// <summary>
            /// lastDBCheck and lastLocalCheck throttle retries while a load keeps returning null.
            /// </summary>
            private DateTime lastDBCheck;
            private DateTime lastLocalCheck;
            private RATES.BL.BANK.ObnerexAthentication.Authentication _Auth;
            private RATES.BL.BANK.ObnerexServices.Service _ServiceEstelam;
            private RATES.BL.BANK.ObnerexPayrollService.Service _ServicePayRoll;
            /// <summary>
            /// Holds the last ticket issued; Login refills it by ref.
            /// </summary>
            private string ticketid = "";

            /// <summary>
            /// Once a load returns a value it is kept for the life of this instance, and only a
            /// null result is retried.
            /// </summary>
            private Credential _LocalConnectionData;
            private Credential _DBConnectionData;

            public ConnectionData(bool fromDB)
                : this(fromDB, true)
            {

            }
            public ConnectionData(bool fromDB, bool UseTLS12)
            {
                this.fromDB = fromDB;
                _Auth = new RATES.BL.BANK.ObnerexAthentication.Authentication();
                // Both checks are backdated 15 minutes, past the 10-minute wait, so the first
                // property read loads immediately.
                lastDBCheck = DateTime.Now.AddMinutes(-15);
                lastLocalCheck = DateTime.Now.AddMinutes(-15);
                ticketid = "";
            }
            public string User
            {
                get
                {
                    // Each value property uses the same order: the database copy when fromDB is
                    // set and one is loaded, then the local file, then Default. The second
                    // DBConnectionData() call returns the cached value without reloading.
                    if (fromDB && DBConnectionData() != null)
                        return DBConnectionData().Username;
                    if (LocalConnectionData() != null)
                        return LocalConnectionData().Username;
                    return Credential.Default.Username;
                }
            }
            public string Pass
            {
                get
                {
                    if (fromDB && DBConnectionData() != null)
                        return DBConnectionData().Password;
                    if (LocalConnectionData() != null)
                        return LocalConnectionData().Password;
                    return Credential.Default.Password;
                }
            }
            public string Token
            {
                get
                {
                    if (fromDB && DBConnectionData() != null)
                        return DBConnectionData().Token;
                    if (LocalConnectionData() != null)
                        return LocalConnectionData().Token;
                    return Credential.Default.Token;
                }
            }
            public string AuthUrl
            {
                get
                {
                    if (fromDB && DBConnectionData() != null)
                        return DBConnectionData().AuthUrl;
                    if (LocalConnectionData() != null)
                        return LocalConnectionData().AuthUrl;
                    return Credential.Default.AuthUrl;
                }
            }
            /// <summary>
            /// SV1ChUrl resolves to EstelamUrl, and SV2ChUrl below resolves to PayrollUrl.
            /// </summary>
            public string SV1ChUrl
            {
                get
                {
                    if (fromDB && DBConnectionData() != null)
                        return DBConnectionData().EstelamUrl;
                    if (LocalConnectionData() != null)
                        return LocalConnectionData().EstelamUrl;
                    return Credential.Default.EstelamUrl;
                }
            }
            public string SV2ChUrl
            {
                get
                {
                    if (fromDB && DBConnectionData() != null)
                        return DBConnectionData().PayrollUrl;
                    if (LocalConnectionData() != null)
                        return LocalConnectionData().PayrollUrl;
                    return Credential.Default.PayrollUrl;

                }
            }
            /// <summary>
            /// Reads the file at most once per 10 minutes while nothing is loaded. Example: a
            /// failed read at minute 0 means a read at minute 5 returns null without touching the
            /// disk, so callers fall through to Default; the next attempt comes after minute 10.
            /// </summary>
            public Credential LocalConnectionData()
            {
                if (_LocalConnectionData == null)
                {
                    if ((DateTime.Now - lastLocalCheck).TotalMinutes > 10)
                    {
                        _LocalConnectionData = DeSerialize();
                        lastLocalCheck = DateTime.Now;
                    }
                }
                return _LocalConnectionData;
            }
            /// <summary>
            /// Same throttle over LoadFromDB() with the fixed name "OBNEREX", which has its own
            /// 30-minute static cache on top.
            /// </summary>
            public Credential DBConnectionData()
            {
                if (_DBConnectionData == null)
                {
                    if ((DateTime.Now - lastDBCheck).TotalMinutes > 10)
                    {
                        _DBConnectionData = LoadFromDB();
                        lastDBCheck = DateTime.Now;
                    }
                }
                return _DBConnectionData;
            }

            public string TicketID
            {
                get
                {
                    // ex keeps the first failure so it can be reported if the retry also fails.
                    Exception ex = null;
                    try
                    {
                        // The URL is reapplied on every read, so a changed AuthUrl takes effect on
                        // the next ticket request.
                        _Auth.Url = AuthUrl;
                        try
                        {
                            // Logs in only when the held ticket is no longer valid; an empty
                            // ticketid at start forces the check to decide.
                            if (!_Auth.IsTicketValid(ticketid))
                                _Auth.Login(User, Pass, ref ticketid);
                        }
                        catch (Exception e)
                        {
                            // A throw from the check or the login gets exactly one more attempt.
                            ex = e;
                            if (!_Auth.IsTicketValid(ticketid))
                                _Auth.Login(User, Pass, ref ticketid);
                        }
                        return ticketid;
                    }
                    catch (Exception e)
                    {
                        // Only a second failure reaches here. It is rethrown with both messages
                        // joined and the first exception as the inner one.
                        throw new Exception(e.Message + (ex == null ? "" : (Environment.NewLine + ex.Message + Environment.NewLine + "_Auth.Login")), ex);
                    }
                }


            }
            public RATES.BL.BANK.ObnerexPayrollService.Service ServicePayRoll
            {
                get
                {
                    // The proxy takes the payroll address that is current when it is first built;
                    // later address changes do not reach it.
                    if (_ServicePayRoll == null)
                    {
                        _ServicePayRoll = new ObnerexPayrollService.Service();
                        _ServicePayRoll.Url = SV2ChUrl;
                    }
                    // The header is rebuilt on every read, so each access runs the TicketID check
                    // and may log in again.
                    _ServicePayRoll.AuthenticationHeaderValue = new ObnerexPayrollService.AuthenticationHeader()
                    {
                        TicketID = this.TicketID
                    };
                    return _ServicePayRoll;
                }
            }
            public RATES.BL.BANK.ObnerexServices.Service ServiceEstelam
            {
                get
                {
                    if (_ServiceEstelam == null)
                    {
                        // Built once with the EstelamUrl address current at that moment.
                        _ServiceEstelam = new ObnerexServices.Service();
                        _ServiceEstelam.Url = SV1ChUrl;
                    }
                    _ServiceEstelam.AuthenticationHeaderValue = new ObnerexServices.AuthenticationHeader()
                    {
                        TicketID = this.TicketID
                    };
                    return _ServiceEstelam;
                }
            }

            private static ConnectionData _CdDB;
            public static ConnectionData CdDB
            {
                get
                {
                    if (_CdDB == null)
                    {
                        // Created lazily on first use and then shared by every caller that asks
                        // for the database mode.
                        _CdDB = new ConnectionData(true);
                    }
                    return _CdDB;
                }
            }
            private static ConnectionData _CdLcl;
            public static ConnectionData CdLcl
            {
                get
                {
                    if (_CdLcl == null)
                    {
                        _CdLcl = new ConnectionData(false);
                    }
                    return _CdLcl;
                }
            }
            /// <summary>
            /// Maps the flag to one of the two shared instances rather than creating a new one.
            /// </summary>
            public static ConnectionData CD(bool fromDB)
            {
                if (fromDB)
                    return CdDB;
                else
                    return CdLcl;
            }

            /// <summary>
            /// The next CdDB or CdLcl read builds fresh instances, which drops their cached
            /// credentials, proxies and ticket. _CredentialLoaded and _Default are left as they
            /// are.
            /// </summary>
            public static void CleareStaticData()
            {
                _CdDB = null;
                _CdLcl = null;
            }

        }
        /// <summary>
        /// Assigns through the properties, so mustSave becomes true for any value that differs from
        /// the field defaults ("" and -1). new Credential("", "", -1) leaves it untouched.
        /// </summary>
        public Credential(string User, string pass, int CenterId)
        {
            username = User;
            password = pass;
            this.CenterId = CenterId;
        }
        #region private members
        string username = "";
        int centerId = -1;
        string password = "";
        string token = "";
        string authurl = "";
        string estelamurl = "";
        string payrollurl = "";
        /// <summary>
        /// Sent as BankName by SaveToDB. It has no public setter, so it changes only inside this
        /// class.
        /// </summary>
        string bankName = "OBNEREX";
        #endregion

        #region public property

        public string Username
        {
            get { return username; }
            set
            {
                // Each setter sets mustSave only on a real change, and SaveToDB checks that flag
                // before writing.
                if (username == value)
                    return;
                mustSave = true;
                username = value;
            }
        }
        public int CenterId
        {
            get { return centerId; }
            set
            {
                if (centerId == value)
                    return;
                mustSave = true;
                centerId = value;
            }
        }
        public string Password
        {
            get { return password; }
            set
            {
                if (password == value)
                    return;
                mustSave = true;
                password = value;
            }
        }
        public string Token
        {
            get { return token; }
            set
            {
                if (token == value)
                    return;
                mustSave = true;
                token = value;
            }
        }
        public string AuthUrl
        {
            get { return authurl; }
            set
            {
                if (authurl == value)
                    return;
                mustSave = true;
                authurl = value;
            }
        }
        public string EstelamUrl
        {
            get { return estelamurl; }
            set
            {
                if (estelamurl == value)
                    return;
                mustSave = true;
                estelamurl = value;
            }
        }
        public string PayrollUrl
        {
            get { return payrollurl; }
            set
            {
                if (payrollurl == value)
                    return;
                mustSave = true;
                payrollurl = value;
            }
        }
        #endregion

        #region methods

        public void Serialize()
        {
            // The plain password is kept aside so the object holds it again after the write.
            string pass =  Password;
            try
            {

                // The field is assigned directly, so mustSave is not touched while the encrypted
                // value is swapped in for serialization.
                password = Encryption.DefaultEncript(pass);
                File.WriteAllBytes(Application.ApplicationConfigFolder + Credential.ConfigFileName, Serializer.Serialize(this));
            }
            catch { }
            password = pass;
        }
        public bool Save()
        {
            // On the server this writes only when MustSave is set.
            return SaveToDB(this);
        }

        #endregion

        #region static members
        public static string ConfigFileName
        {
            get { return Credential.configFileName; }
        }
        public static string FileFullName
        {
            // The folder and the file name are joined by plain concatenation, so
            // ApplicationConfigFolder must carry its own trailing separator.
            get { return Application.ApplicationConfigFolder + Credential.ConfigFileName; }
        }
        /// <summary>
        /// Built-in fallback with the service addresses of the settings and an empty username; it is created
        /// once and shared.
        /// </summary>
        public static Credential Default
        {
            get
            {
                if (_Default == null)
                {
                    _Default = new Credential("", Encryption.DefaultDecrypt(""), -1);
                    _Default.bankName = "OBNEREX";
                    _Default.token = "";
                    // The addresses come from application settings, so Default works with no file
                    // and no database row.
                    _Default.authurl = Properties.Settings.Default.TORRITRA_BL_BANK_ObnerexAthentication_Authentication;
                    _Default.estelamurl = Properties.Settings.Default.TORRITRA_BL_BANK_ObnerexServices_Service;
                    _Default.payrollurl = Properties.Settings.Default.TORRITRA_BL_BANK_ObnerexPayrollService_Service;
                }
                return _Default;
            }
        }
        public static Credential DeSerialize()
        {
            // A missing file yields null.
            if (File.Exists(Credential.FileFullName))
            {
                try
                {
                    // A payload that is not a Credential also yields null, and the file stays in
                    // place.
                    Credential rv = Serializer.DeSeriallize(File.ReadAllBytes(Credential.FileFullName)) as Credential;
                    if (rv != null)
                    {
                        // Decrypted through the field, so loading does not set mustSave.
                        rv.password = Encryption.DefaultDecrypt(rv.password);
                    }
                    return rv;
                }
                catch { try { File.Delete(FileFullName); } catch { } }
            }
            return null;
        }

        /// <summary>
        /// گرفتن کانکشن استرینگ از دیتابیس   </summary>
        public static Credential LoadFromDB()
        {
            // Uses "OBNEREX", the same value as bankName.
            return LoadFromDB("OBNEREX");
        }
        /// <summary>
        /// گرفتن کانکشن استرینگ از دیتابیس   </summary>
        public static Credential LoadFromDB(string configName)
        {
            // Not forced, so the 30-minute cache may answer.
            return LoadFromDB(configName, false);
        }

        /// <summary>
        /// گرفتن کانکشن استرینگ از دیتابیس   </summary>
        public static Credential LoadFromDB(string configName, bool forceLoad)
        {
            // A cached result younger than 30 minutes is returned without querying, when it was
            // loaded for the same configName.
            if (!forceLoad && _CredentialLoaded != null && _CredentialLoadedName == configName)
            {
                if ((DateTime.Now - _CredentialLoadTime).TotalMinutes < 30)
                    return _CredentialLoaded;
            }
            Credential rv = null;
            // On the server the stored procedure runs directly; elsewhere the same method name and
            // arguments go through APSHelper.
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(10301, load_Config, new SP_Parameter(ParamType.Varchar, "BankName", ParameterDirection.Input, configName));
                // Only the first returned row is used; no rows leaves rv null.
                if (dc != null && dc.Data.Count > 0)
                {
                    try
                    {
                        rv = new Credential("", "", -1);
                        rv.FillBy(dc.AllRows()[0]);
                        // The OBNEREXMoeinService entry keeps its password exactly as stored, with
                        // no decryption.
                        if (configName != "OBNEREXMoeinService")
                            rv.password = Encryption.DefaultDecrypt(rv.password);

                    }
                    catch { rv = null; }
                }
            }
            else
            {
                rv = APSHelper.ExecuteGetObject<Credential>(System.Reflection.MethodBase.GetCurrentMethod().Name, configName, forceLoad);
            }
            // Only a non-null result refreshes the cache, so a failed load keeps the earlier entry
            // and its time.
            if (rv != null)
            {
                _CredentialLoaded = rv;
                _CredentialLoadedName = configName;
                _CredentialLoadTime = DateTime.Now;
            }
            // After a failed load, an older entry for the same name is still returned even past 30
            // minutes or with forceLoad. Example: "OBNEREX" loaded 40 minutes ago and a failed
            // reload returns that old copy, while a failed first load for another name returns
            // null.
            return _CredentialLoadedName == configName ? _CredentialLoaded : null;
        }
        /// <summary>
        /// ذخیره کانکشن استرینگ در دیتابیس   </summary>
        public static bool SaveToDB(Credential cred)
        {
            // The password is encrypted only in the parameter, so cred keeps its plain text.
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                if (cred.MustSave)
                    DALCaller.DoExecute(10301
                        , save_Config
                        , new SP_Parameter(ParamType.Nvarchar, "BankName", ParameterDirection.Input, cred.bankName)
                        , new SP_Parameter(ParamType.Nvarchar, "Username", ParameterDirection.Input, cred.Username)
                        , new SP_Parameter(ParamType.Nvarchar, "Password", ParameterDirection.Input, Encryption.DefaultEncript(cred.Password))
                        , new SP_Parameter(ParamType.Nvarchar, "Token", ParameterDirection.Input, cred.Token)
                        , new SP_Parameter(ParamType.Nvarchar, "AuthUrl", ParameterDirection.Input, cred.AuthUrl)
                        , new SP_Parameter(ParamType.Nvarchar, "EstelamUrl", ParameterDirection.Input, cred.EstelamUrl)
                        , new SP_Parameter(ParamType.Nvarchar, "PayrollUrl", ParameterDirection.Input, cred.PayrollUrl)
                 );
                // Returns true even when MustSave was false and nothing was written.
                return true;
            }
            else
            {
                // Returns true only if the remote result is a boolean true; null or any other
                // value gives false.
                return APSHelper.Execute<Credential>(System.Reflection.MethodBase.GetCurrentMethod().Name, cred) as bool? == true;
            }
        }
        #endregion
    }
}
