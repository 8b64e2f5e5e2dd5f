/*
 * Manages DevExpress skins per user. It registers the Office and bonus skin sets once, lists the
 * available skin names, applies a chosen skin to the default look and feel, and saves that choice
 * in a Unicode text file in the per-user program folder. SetDevFormsStyle stores the resolved skin
 * name in currentSkinName, which SetBackgroundImage later uses to paint a skinned group panel onto
 * a control; until a skin is applied, that name is empty. Errors from registering, reading,
 * writing or applying are caught and discarded, so callers get the default name or null instead of
 * an exception.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using TELVEVIO.IO.Helper;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.Utils
{
    public class SkinControl
    {
        public const string DefSkinName = "Office 2007 Green";
        #region BackGround

        /// <summary>
        /// Guard so registration runs only once per process. It is cleared before the try, so a
        /// failed registration is never retried.
        /// </summary>
        private static bool mustregisterDevStyle = true;
        /// <summary>
        /// Cache filled by GetDevSkinNames; it stays null until that method is first called.
        /// </summary>
        private static List<string> _DevSkinNames;




        private static void RegisterDevStyles()
        {
            if (!mustregisterDevStyle) return;
            
            mustregisterDevStyle = false;
            try
            {
                OfficeSkins.Register();
                BonusSkins.Register();
                try
                {
                    // If enabling form skins only outside Vista throws, the catch falls back to
                    // enabling form skins unconditionally.
                    SkinManager.EnableFormSkinsIfNotVista();
                }
                catch (Exception)
                {
                    SkinManager.EnableFormSkins();
                }
            }
            catch (Exception)
            {
            }
        }

        private static string SkinFileName { get {
            // The name is appended with no separator, so the file lands inside the folder only if
            // ProgramFolderPerUser ends with a path separator.
            return Folders.ProgramFolderPerUser + @"SkinNameV4020.ini";
        } }
        public static string SkinNameForUser
        {
            get
            {
                try
                {
                    if (File.Exists(SkinFileName))
                    {
                        string res = File.ReadAllText(SkinFileName, Encoding.Unicode);
                        // Trims the text and removes line breaks, so a file holding "Office 2007
                        // Blue\r\n" yields "Office 2007 Blue". An empty file, a missing file or a
                        // read error all yield DefSkinName.
                        res = res.Trim().Replace(Environment.NewLine,"").Replace("\r","");
                        if (res=="" ) return DefSkinName; 
                        return res;
                    }
                }
                catch (Exception)
                {
                }
                return DefSkinName ;
            }
            set
            {
                try
                {
                    // The skin is applied before the file is written. If the write fails, the skin
                    // stays in effect for this session but is not saved.
                    SetDevFormsStyle(value);
                    File.WriteAllText(SkinFileName, value,Encoding.Unicode );
                }
                catch (Exception)
                {}
            }
        }

        public static void SetSkinForUser()
        {
            SetDevFormsStyle(SkinNameForUser);
        }

        public static List<string> GetDevSkinNames(bool ByRefresh)
        {
            // The non-short-circuit | evaluates both operands. The list is rebuilt when nothing is
            // cached or a refresh is requested, and registration runs first so
            // SkinManager.Default.Skins includes the registered sets.
            if (_DevSkinNames == null | ByRefresh)
            {
                RegisterDevStyles();
                _DevSkinNames = new List<string>();
                foreach (SkinContainer sc in SkinManager.Default.Skins)
                {
                    _DevSkinNames.Add(sc.SkinName);
                }
                // "Windows XP Theme" is a pseudo-name, not a skin container; SetDevFormsStyle
                // handles it in a separate branch.
                if (!_DevSkinNames.Contains("Windows XP Theme")) _DevSkinNames.Add("Windows XP Theme"); 
            }
            return _DevSkinNames;
        }

        private static void SetDevFormsStyle(string skinName)
        {
            try
            {
                RegisterDevStyles();
                // For the pseudo-name, DefSkinName is set as the skin style and then replaced by
                // the Windows XP style. currentSkinName is not changed in this branch.
                if (skinName == "Windows XP Theme")
                {
                    UserLookAndFeel.Default.SetSkinStyle(DefSkinName);
                    UserLookAndFeel.Default.UseDefaultLookAndFeel = false;
                    UserLookAndFeel.Default.UseWindowsXPTheme = true;
                    UserLookAndFeel.Default.SetWindowsXPStyle();
                }
                else
                {
                    // The requested name is resolved through GetValidSkinName, and the result is
                    // kept so SetBackgroundImage paints with the same skin.
                    currentSkinName = SkinManager.Default.GetValidSkinName(skinName);
                    UserLookAndFeel.Default.SetSkinStyle(currentSkinName);
                    UserLookAndFeel.Default.UseDefaultLookAndFeel = true;
                    UserLookAndFeel.Default.UseWindowsXPTheme = false;
                }
             }
            catch (Exception)
            {}
        }
        #endregion
        #region Test
        private static string currentSkinName = "";

        public static void SetBackgroundImage(Control cont, int indent)
        {
            // A temporary button carries the current skin, so its painter can draw the group
            // panel.
            SimpleButton sampleCon = new SimpleButton();
            sampleCon.LookAndFeel.SetSkinStyle(currentSkinName);
            int w = cont.Width;
            int h = cont.Height;
            // The image is at least 200x400. A 50x900 control gets a 200x900 image, which Stretch
            // scales back down to the control's size.
            if (w < 200) w = 200;
            if (h < 400) h = 400;
            cont.BackgroundImage=GetSkinImage(sampleCon, w, h, indent );
            cont.BackgroundImageLayout = ImageLayout.Stretch; 
        }

        private static Bitmap GetSkinImage(SimpleButton sampleCon, int width, int height, int indent)
        {
            try
            {
                Bitmap bmp = new Bitmap(width, height);
                using (Graphics gr = Graphics.FromImage(bmp))
                {
                    // The GraphicsCache wraps the bitmap's Graphics, so the skin's group panel is
                    // drawn across the whole bitmap. If anything throws, null is returned and then
                    // assigned as the background.
                    StyleObjectInfoArgs e = new StyleObjectInfoArgs(new GraphicsCache(gr));
                    e.Bounds = new Rectangle(0, 0, width, height);
                    sampleCon.LookAndFeel.Painter.GroupPanel.DrawObject(e);
                }
                 
                return bmp;
            }
            catch (Exception)
            {
                return null;
            }
        }
 
        #endregion
    }
}
