// Stands in for DevExpress DevExpress.XtraEditors.XtraMessageBox (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    // Shows a message box (right-to-left when the active form is) and returns the button chosen.
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Form owner = Form.ActiveForm;
            MessageBoxOptions options = owner != null && owner.RightToLeft == RightToLeft.Yes
                ? MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading : 0;
            return MessageBox.Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, options);
        }
    }
}
