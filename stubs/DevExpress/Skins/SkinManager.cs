// Stands in for DevExpress DevExpress.Skins.SkinManager (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static void EnableFormSkins() { }
        public static void EnableFormSkinsIfNotVista() { }
        public string GetValidSkinName(string p0) { throw new NotImplementedException(); }
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
    }
}
