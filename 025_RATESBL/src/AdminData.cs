/*
 * Keeps a username, password and a value named PMA, and wraps the Encryption helper in two methods
 * that share the same input rules. GetDNData hands text to Encryption.DefaultDecrypt and GetENData
 * hands it to Encryption.DefaultEncript. Both return an empty string for null, blank or failing
 * input, and return "1" unchanged.
 */
using System;
using System.Diagnostics;
using TELVEVIO.IO.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL
{
    [Serializable]
    [DebuggerNonUserCode]
    public class AdminData
    {
        /// <summary>
        /// The constructor sets all three values, and the matching properties can replace them
        /// later.
        /// </summary>
        private string _username, _password, _pma;
        public AdminData(string username, string password, string pma)
        {
            _username = username;
            _password = password;
            _pma = pma;
        }        
        public string GetDNData(string forWhat)
        {
            try
            {
                if ((forWhat == null) || (forWhat.Trim() == ""))
                {
                    return "";
                }
                else
                {
                    // The check uses the trimmed text, but the untrimmed text is what gets passed
                    // on. So " 1 " yields "1", while " ab" is handed over with its leading space.
                    if (forWhat.Trim() != "1")
                        return Encryption.DefaultDecrypt(forWhat);
                    else
                        return "1";
                }
            }
            catch
            { return ""; }
        }
        public string GetENData(string forWhat)
        {
            try
            {

                if ((forWhat == null) || (forWhat.Trim() == ""))
                {
                    return "";
                }
                else
                {
                    if (forWhat.Trim() != "1")
                        return Encryption.DefaultEncript(forWhat);
                    else
                        return "1";
                }
            }
            catch
            { return ""; }
        }
        public string Username
        {
            get { return _username; }
            set { if (_username != value) _username = value; }
        }
        public string Password
        {
            get { return _password; }
            set { if (_password != value) _password = value; }
        }
        public string PMA
        {
            get { return _pma; }
            set { if (_pma != value) _pma = value; }
        }
    }
}
