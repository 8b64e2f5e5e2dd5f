// Stands in for DevExpress DevExpress.LookAndFeel.UserLookAndFeel (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public bool UseDefaultLookAndFeel { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public UserLookAndFeel ActiveLookAndFeel { get; } = new UserLookAndFeel();
        public void SetSkinStyle(string p0) { }
        public ActiveLookAndFeelStyle ActiveStyle { get; protected set; }
        public bool UseWindowsXPTheme { get; set; }
        public BaseLookAndFeelPainters Painter { get; } = new BaseLookAndFeelPainters();
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public void SetWindowsXPStyle() { }
        public bool ShouldSerialize() { throw new NotImplementedException(); }
    }
}
