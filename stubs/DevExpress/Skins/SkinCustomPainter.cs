// Stands in for DevExpress DevExpress.Skins.SkinCustomPainter (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Skins
{
    public class SkinCustomPainter : DevExpress.Utils.Drawing.ObjectPainter
    {
    }
}
