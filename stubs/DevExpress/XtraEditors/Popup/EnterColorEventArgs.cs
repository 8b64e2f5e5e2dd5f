// Stands in for DevExpress DevExpress.XtraEditors.Popup.EnterColorEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.Popup
{
    // The colour picked in a colour list or colour cells.
    public class EnterColorEventArgs : EventArgs
    {
        public EnterColorEventArgs(Color color) { Color = color; }

        public Color Color { get; }
    }
}
