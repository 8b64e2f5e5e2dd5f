// Stands in for DevExpress DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraEditors.Controls
{
    // A value an in-place editor is about to store: a handler may clear Valid and give ErrorText, or change Value.
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }

        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
}
