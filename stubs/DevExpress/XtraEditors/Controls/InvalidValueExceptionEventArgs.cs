// Stands in for DevExpress DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraEditors.Controls
{
    // A value that failed validation: ErrorText says why, ExceptionMode what to do about it.
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value)
        {
            ErrorText = errorText;
            Exception = exception;
            Value = value;
        }

        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public object Value { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }
}
