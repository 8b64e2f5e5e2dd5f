// Stands in for DevExpress DevExpress.XtraEditors.ControlHelper (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class ControlHelper : System.IDisposable
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void Dispose() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
