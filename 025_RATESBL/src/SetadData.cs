/*
 * A serializable holder for a host's port, host name and IP, along with a short code and a title.
 * It has no logic beyond storing the values it is given.
 */
using System;

namespace RATES.BL
{
    [Serializable]
    public class SetadData
    {
        private short _setadCode;
        private int _port;
        private string _hostName;
        private string _ip;
        /// <summary>
        /// The constructor always overwrites the empty-string initializer with its titleName
        /// argument, which may be null.
        /// </summary>
        private string _titleName = "";

        public SetadData(int port, string hostName, short setadCode, string titleName, string ip)
        {
            _port = port;
            _hostName = hostName;
            _setadCode = setadCode;
            _titleName = titleName;
            _ip = ip;
        }

        public short SetadCode
        {
            get { return _setadCode; }
            set
            {
                // The inequality check only skips assigning a value that is already equal, so the
                // result is the same as a plain assignment.
                if (_setadCode != value)
                    _setadCode = value;
            }
        }
        public string TitleName
        {
            get { return _titleName; }
            set
            {
                if (_titleName != value)
                    _titleName = value;
            }
        }

        public int Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }

        public string HostName
        {
            get
            {
                return _hostName;
            }
            set
            {
                _hostName = value;
            }
        }

        public string IP
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = value;
            }
        }
    }
}
