// Stands in for DevExpress DevExpress.XtraEditors.Controls.Localizer (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public class Localizer
    {
        public static Localizer Active { get; set; }
        public virtual string GetLocalizedString(StringId p0) { throw new NotImplementedException(); }
    }
}
