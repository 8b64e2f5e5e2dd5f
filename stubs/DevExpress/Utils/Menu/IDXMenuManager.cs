// Stands in for DevExpress DevExpress.Utils.Menu.IDXMenuManager (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
