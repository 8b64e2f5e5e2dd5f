// Stands in for DevExpress DevExpress.XtraEditors.Controls.ButtonPressedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraEditors.Controls
{
    // The edit button that was pressed or clicked.
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; }
    }
}
