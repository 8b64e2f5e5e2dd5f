// Stands in for DevExpress DevExpress.XtraEditors.Controls.PictureSizeMode (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip, Stretch, Zoom, Squeeze
    }
}
