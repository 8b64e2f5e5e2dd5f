// Helper of the DevExpress XtraBars stand-in: closes the bars' open menus on a click outside any menu or on Esc
// (Mono's ToolStripDropDown stays open otherwise).
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Track lists each drop-down while open and installs one message filter, which closes them on
    /// Esc or a mouse press outside any drop-down, swallowing only Esc.
    /// </summary>
    internal sealed class DropDownCloser : IMessageFilter
    {
        const int WM_KEYDOWN = 0x100, WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207;
        static readonly List<ToolStripDropDown> open = new List<ToolStripDropDown>();
        static DropDownCloser instance;

        // Watches dropDown while it is open.
        internal static void Track(ToolStripDropDown dropDown)
        {
            dropDown.Opened += delegate { if (!open.Contains(dropDown)) open.Add(dropDown); };
            dropDown.Closed += delegate { open.Remove(dropDown); };
            if (instance != null) return;
            instance = new DropDownCloser();
            Application.AddMessageFilter(instance);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (open.Count == 0) return false;
            bool escape = m.Msg == WM_KEYDOWN && ((Keys)(int)(long)m.WParam & Keys.KeyCode) == Keys.Escape;
            bool click = m.Msg == WM_LBUTTONDOWN || m.Msg == WM_RBUTTONDOWN || m.Msg == WM_MBUTTONDOWN;
            if (!escape && !click) return false;
            if (click && Control.FromHandle(m.HWnd) is ToolStripDropDown) return false;
            foreach (ToolStripDropDown dropDown in open.ToArray())
                if (dropDown.Visible) dropDown.Close(escape ? ToolStripDropDownCloseReason.Keyboard : ToolStripDropDownCloseReason.AppClicked);
            open.Clear();
            return escape;
        }
    }
}
