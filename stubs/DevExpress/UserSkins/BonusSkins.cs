// Stands in for DevExpress DevExpress.UserSkins.BonusSkins (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.UserSkins
{
    public class BonusSkins
    {
        public static void Register() { }
    }
}
