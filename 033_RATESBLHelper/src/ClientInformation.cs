/*
 * Describes the calling machine and the logged-in user as a serializable record that
 * AP_SharedObject.Execute can carry for logging, and renders it as labelled lines.
 * GetClientInformationByCurrentClientValue keeps one instance in a static field. It rebuilds that
 * instance only when none exists or when the cached UserId differs from
 * BELDEVAN.Client.IDofLogedUser. Repeated calls therefore reuse one record, and a change of login
 * produces a new one.
 */
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.Helper
{
    [Serializable]
    public class ClientInformation
    {

        static ClientInformation _ClientInformationByCurrentClientValue = null;
        public static ClientInformation GetClientInformationByCurrentClientValue()
        {
            if (_ClientInformationByCurrentClientValue == null || _ClientInformationByCurrentClientValue.UserId != BELDEVAN.Client.IDofLogedUser)
            {
                // Built with false so no defaults are applied before the properties are filled
                // from the environment and the logged-in client.
                _ClientInformationByCurrentClientValue = new ClientInformation(false);
                try
                {
                    _ClientInformationByCurrentClientValue.ConnectionPass = "";
                    _ClientInformationByCurrentClientValue.IP = "";
                    _ClientInformationByCurrentClientValue.PCName = System.Environment.MachineName;
                    _ClientInformationByCurrentClientValue.OSUserName = System.Environment.UserName;
                    _ClientInformationByCurrentClientValue.DomainName = System.Environment.UserDomainName;
                    _ClientInformationByCurrentClientValue.OSVersion = System.Environment.OSVersion.VersionString;
                    _ClientInformationByCurrentClientValue.NewLine = System.Environment.NewLine;
                    _ClientInformationByCurrentClientValue.T3Id = BELDEVAN.Client.LogedUserT3Id;
                    // A null LogedUser gives an empty code and name rather than an exception.
                    _ClientInformationByCurrentClientValue.UserCode = BELDEVAN.Client.LogedUser == null ? "" : BELDEVAN.Client.LogedUser.NationalCode;
                    _ClientInformationByCurrentClientValue.UserId = BELDEVAN.Client.IDofLogedUser;
                    _ClientInformationByCurrentClientValue.UserName = BELDEVAN.Client.LogedUser == null ? "" : BELDEVAN.Client.LogedUser.FullName();
                }
                catch
                {
                    // Any failure replaces the partly filled record with the default one, whose
                    // UserId of -1 differs from any logged user id other than -1, so the next call
                    // tries again.
                    _ClientInformationByCurrentClientValue = new ClientInformation(true);
                }
            }
            return _ClientInformationByCurrentClientValue;
        }
        /// <summary>
        /// Parameterless construction applies the defaults: machine, domain and OS values from the
        /// environment, -1 ids and empty user fields.
        /// </summary>
        public ClientInformation()
            : this(true)
        {
        }
        /// <summary>
        /// With false every property stays null or zero until set.
        /// </summary>
        public ClientInformation(bool setDefs)
        {
            if (setDefs)
            {
                ConnectionPass = "";
                IP = "";
                PCName = System.Environment.MachineName;
                OSUserName = System.Environment.UserName;
                DomainName = System.Environment.UserDomainName;
                OSVersion = System.Environment.OSVersion.VersionString;
                NewLine = System.Environment.NewLine;
                T3Id = -1;
                OSUserName = "";
                UserId = -1;
                UserName = "";
                UserCode = "";
            }
        }
        public string ConnectionPass
        {
            get;
            set;
        }
        public string NewLine
        {
            get;
            set;
        }
        public string PCName
        {
            get;
            set;
        }
        public string IP
        {
            get;
            set;
        }
        public string OSUserName
        {
            get;
            set;
        }
        public string DomainName
        {
            get;
            set;
        }
        public string OSVersion
        {
            get;
            set;
        }
        public int UserId
        {
            get;
            set;
        }
        public string UserCode
        {
            get;
            set;
        }
        public string UserName
        {
            get;
            set;
        }
        public int T3Id
        {
            get;
            set;
        }

        /// <summary>
        /// ConnectionPass and T3Id are left out of the text; lines are joined with the stored
        /// NewLine, so the record keeps the line break of the machine that built it.
        /// </summary>
        public override string ToString()
        {
            return
                "PC: " + PCName + NewLine +
                "IP: " + IP + NewLine +
                "OSUserName: " + OSUserName + NewLine +
                "DomainName: " + DomainName + NewLine +
                "OSVersion: " + OSVersion + NewLine +
                "UserCode: " + UserCode + NewLine +
                "UserId: " + UserId + NewLine +
                "UserName: " + UserName;
        }
    }
}
