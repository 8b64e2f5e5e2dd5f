// Stands in for DevExpress DevExpress.XtraEditors.BaseControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class BaseControl : System.Windows.Forms.Control, DevExpress.LookAndFeel.ISupportLookAndFeel
    {
        public string ToolTip { get; set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowToolTips { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }
}
