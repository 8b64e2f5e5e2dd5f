// Stands in for DevExpress DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // Shows an error icon with a tooltip beside controls (a WinForms ErrorProvider); on the left of a
    // right-to-left control.
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly HashSet<Control> controls = new HashSet<Control>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        public bool HasErrors { get { return controls.Count > 0; } }

        // Shows text as the control's error; empty text removes it.
        public void SetError(Control control, string text)
        {
            if (control == null) return;
            provider.SetIconAlignment(control, control.RightToLeft == RightToLeft.Yes ? ErrorIconAlignment.MiddleLeft : ErrorIconAlignment.MiddleRight);
            provider.SetError(control, text ?? "");
            if (string.IsNullOrEmpty(text)) controls.Remove(control);
            else controls.Add(control);
        }

        public string GetError(Control control) { return provider.GetError(control); }

        public void ClearErrors()
        {
            foreach (Control control in controls) provider.SetError(control, "");
            controls.Clear();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }
}
