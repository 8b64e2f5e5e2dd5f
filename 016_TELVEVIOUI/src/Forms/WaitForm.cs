// The application's shared wait window (016), shown and closed by FormControler: a small top-most window with the wait animation.
using System.Drawing;
using System.Windows.Forms;

namespace TELVEVIO.UI.Forms
{
    public class WaitForm : Form
    {
        private readonly Controls.UC_Wait uC_Wait1;

        public WaitForm()
        {
            uC_Wait1 = new Controls.UC_Wait();
            uC_Wait1.Dock = DockStyle.Fill;
            ClientSize = new Size(182, 37);
            Controls.Add(uC_Wait1);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لطفا كمي صبر كنيد ...";
            TopMost = true;
            Load += (s, e) => uC_Wait1.ResetStartTime();
            FormClosing += (s, e) => uC_Wait1.Stop();
        }
    }
}
