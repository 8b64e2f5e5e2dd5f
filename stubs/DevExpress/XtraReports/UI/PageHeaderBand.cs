// Stands in for DevExpress DevExpress.XtraReports.UI.PageHeaderBand (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : DevExpress.XtraReports.UI.Band
    {
        public PageHeaderBand() { }
    }
}
