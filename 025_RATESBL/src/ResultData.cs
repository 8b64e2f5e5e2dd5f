/*
 * Carries a success flag and a message together as one serializable result. Both are set through
 * the constructor and can be changed afterwards.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace RATES.BL
{
    [Serializable]
    [DebuggerNonUserCode]
    public class ResultData
    {
        private bool _isOk;
        private string _errorMessage;

        /// <summary>
        /// message becomes ErrorMessage whatever isOk is, so a successful result can still carry
        /// text.
        /// </summary>
        public ResultData(bool isOk, string message)
        {
            _isOk = isOk;
            _errorMessage = message;
        }
        public bool IsOk
        {
            get { return _isOk; }
            set
            {
                if (_isOk != value)
                {
                    _isOk = value;
                }
            }
        }
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (_errorMessage != value)
                {
                    _errorMessage = value;
                }
            }
        }
    }
}
