/*
 * Keeps one static callback, registered through SetActivatorByMainForm, that maps a BaseControl to
 * a Form; ActiveControl invokes it.
 */
using System.Windows.Forms;
using TELVEVIO.UI.Controls;

namespace RATES.UI.Helper
{
    public static class HELPER
    {
        private static ActivatorMethodDeligate _ActivatorMethod;

        public delegate Form ActivatorMethodDeligate(BaseControl control);

        public static void SetActivatorByMainForm(ActivatorMethodDeligate ActivatorMethod)
        {
            // Each call replaces the previously stored callback.
            _ActivatorMethod = ActivatorMethod;
        }

        public static Form ActiveControl(BaseControl control)
        {
            // Before any registration, callers get null instead of a form.
            if (_ActivatorMethod == null)
            {
                return null;
            }

            return _ActivatorMethod(control);
        }
    }
}
