using System;
using System.Windows.Forms;

namespace RATES_Dashboard_Fetch_Service
{
    /// <summary>
    /// The window of the /SIMULATE switch: runs the service's work (OnStart) in the foreground, on this window's
    /// thread, and shows what it writes to its log. Closing the window stops the work after its current step.
    /// </summary>
    public partial class frmSimulator : Form
    {
        RATES_Dashboard_Fetch_Service svc;

        public frmSimulator()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One tick, once the window is shown: the work's loop returns only after a stop, and keeps the window
            // answering between its steps (Application.DoEvents).
            timer1.Enabled = false;
            svc = new RATES_Dashboard_Fetch_Service();
            Program.svc = svc;
            svc.callOnStart(new string[0], WriteLog);
        }

        private void WriteLog(string msg)
        {
            txtLog.AppendText(msg);
        }

        private void frmSimulator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (svc != null)
                svc.callOnStop();
        }
    }
}
