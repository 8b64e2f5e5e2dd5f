// Stands in for DevExpress DevExpress.LookAndFeel.Helpers.BaseLookAndFeelPainters (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel.Helpers
{
    public class BaseLookAndFeelPainters
    {
        public ObjectPainter GroupPanel { get; } = new ObjectPainter();
    }
}
