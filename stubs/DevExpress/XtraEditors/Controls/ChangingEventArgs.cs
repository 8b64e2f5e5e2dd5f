// Stands in for DevExpress DevExpress.XtraEditors.Controls.ChangingEventArgs (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    // A value about to change from OldValue to NewValue; Cancel keeps the old one.
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) : this(oldValue, newValue, false) { }

        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object NewValue { get; set; }
        public object OldValue { get; protected set; }
    }
}
