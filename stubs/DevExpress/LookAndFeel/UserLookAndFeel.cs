// Stands in for DevExpress DevExpress.LookAndFeel.UserLookAndFeel (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    // The paint style of a control (a skin, Office 2003, Windows XP...). Kept, not drawn: a control that uses the
    // default look and feel follows its parent look and feel, else Default.
    public class UserLookAndFeel : ISkinProvider
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        bool useDefaultLookAndFeel = true;
        bool useWindowsXPTheme;
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        string skinName = SkinManager.DefaultSkinName;
        UserLookAndFeel parentLookAndFeel;

        public UserLookAndFeel() { Painter = new BaseLookAndFeelPainters(this); }

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public bool UseDefaultLookAndFeel
        {
            get { return useDefaultLookAndFeel; }
            set { useDefaultLookAndFeel = value; OnStyleChanged(); }
        }

        public LookAndFeelStyle Style
        {
            get { return style; }
            set { style = value; OnStyleChanged(); }
        }

        public string SkinName
        {
            get { return skinName; }
            set { skinName = value ?? ""; OnStyleChanged(); }
        }

        public bool UseWindowsXPTheme
        {
            get { return useWindowsXPTheme; }
            set { useWindowsXPTheme = value; OnStyleChanged(); }
        }

        public UserLookAndFeel ParentLookAndFeel
        {
            get { return parentLookAndFeel; }
            set { parentLookAndFeel = value; OnStyleChanged(); }
        }

        // The look and feel in force: this one, or when it uses the default, its parent's or Default's.
        public UserLookAndFeel ActiveLookAndFeel
        {
            get
            {
                if (!UseDefaultLookAndFeel || this == defaultLookAndFeel) return this;
                return (ParentLookAndFeel ?? defaultLookAndFeel).ActiveLookAndFeel;
            }
        }

        public ActiveLookAndFeelStyle ActiveStyle
        {
            get
            {
                UserLookAndFeel active = ActiveLookAndFeel;
                if (active.UseWindowsXPTheme) return ActiveLookAndFeelStyle.WindowsXP;
                switch (active.Style)
                {
                    case LookAndFeelStyle.Flat: return ActiveLookAndFeelStyle.Flat;
                    case LookAndFeelStyle.UltraFlat: return ActiveLookAndFeelStyle.UltraFlat;
                    case LookAndFeelStyle.Style3D: return ActiveLookAndFeelStyle.Style3D;
                    case LookAndFeelStyle.Office2003: return ActiveLookAndFeelStyle.Office2003;
                    default: return ActiveLookAndFeelStyle.Skin;
                }
            }
        }

        public string ActiveSkinName { get { return ActiveLookAndFeel.SkinName; } }

        string ISkinProvider.SkinName { get { return ActiveSkinName; } }

        /// <summary>
        /// In this stub Painter is fixed at construction to skin group-panel painters whatever the
        /// style, while DevExpress gives painters that follow the active style.
        /// </summary>
        public BaseLookAndFeelPainters Painter { get; }

        // Raised when any setting of this look and feel changes.
        public event EventHandler StyleChanged;

        void OnStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }

        public void SetSkinStyle(string skinName)
        {
            this.skinName = skinName ?? "";
            style = LookAndFeelStyle.Skin;
            useWindowsXPTheme = false;
            useDefaultLookAndFeel = false;
            OnStyleChanged();
        }

        public void SetWindowsXPStyle()
        {
            useWindowsXPTheme = true;
            useDefaultLookAndFeel = false;
            OnStyleChanged();
        }

        public bool ShouldSerialize()
        {
            return !useDefaultLookAndFeel || useWindowsXPTheme || style != LookAndFeelStyle.Skin
                || skinName != SkinManager.DefaultSkinName || parentLookAndFeel != null;
        }
    }
}
