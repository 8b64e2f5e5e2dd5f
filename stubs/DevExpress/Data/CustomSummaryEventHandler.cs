// Stands in for DevExpress DevExpress.Data.CustomSummaryEventHandler (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Data
{
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
