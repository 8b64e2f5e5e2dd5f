// The progress window of TELVEVIO.UI (016) that ExcelOutput shows while it converts and saves rows: a caption and a progress bar.
using System.Drawing;
using System.Windows.Forms;

namespace TELVEVIO.UI.Forms
{
    public class FrmProgress : Form
    {
        private readonly ProgressBar progressBar;

        public FrmProgress()
        {
            progressBar = new ProgressBar();
            progressBar.Dock = DockStyle.Fill;
            ClientSize = new Size(360, 30);
            Controls.Add(progressBar);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        /// <summary>The value of a full bar.</summary>
        public int MaxValue
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        /// <summary>The current value; a value past MaxValue shows a full bar.</summary>
        public int CurentValuet
        {
            get { return progressBar.Value; }
            set
            {
                progressBar.Value = System.Math.Max(progressBar.Minimum, System.Math.Min(progressBar.Maximum, value));
                Application.DoEvents();
            }
        }
    }
}
