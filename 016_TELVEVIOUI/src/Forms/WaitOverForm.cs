/*
 * Shows a borderless, semi-transparent wait form over a parent window. It counts nested Start and
 * Stop calls so the form hides only when every Start has been matched. count holds -100 while the
 * form is not shown; the first Start shows it and leaves the count at 1, and each further Start
 * adds one. Each Stop subtracts one, and reaching zero hides the form and restores -100. Callers
 * can use their own instance or the shared one through the static Start overloads and
 * StopAndClose.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TELVEVIO.UI.Forms
{
    [DebuggerNonUserCode()]
    public partial class WaitOverForm : Form
    {
        /// <summary>
        /// Raised at the end of each Stop that gets past the -100 check. When the form has just
        /// been hidden, remainForms is -100, not 0.
        /// </summary>
        public delegate void WaitFormStoped(int remainForms, Form lastParent);
        public event WaitFormStoped EV_WaitFormStoped;
        private void RiseStopEvent()
        {
            if (EV_WaitFormStoped != null)
            {
                EV_WaitFormStoped(count, parentForm);
            }
        }

        /// <summary>
        /// Shared instance for the static methods. StopAndClose clears it so the next static Start
        /// builds a new form.
        /// </summary>
        static WaitOverForm _Instace;
        private static WaitOverForm Instace
        {
            get
            {
                if (_Instace == null)
                {
                    _Instace = new WaitOverForm();
                }
                return _Instace;
            }
        }


     
        /// <summary>
        /// -100 marks a form that is not shown; any other value is the number of unmatched Start
        /// calls.
        /// </summary>
        int count = -100;

        Form parentForm;
        public WaitOverForm(Form parentForm)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.Location = getLocation();
        }

        private WaitOverForm()
        {
            InitializeComponent();


        }
        public static void Start(Form parentForm)
        {
            Instace.parentForm = parentForm;
            Instace.Location = Instace.getLocation();
            Instace.Start();

        }
        public static void Start(Point location)
        {
            Instace.Location = location;
            Instace.Start();

        }
        public void Start()
        {
            // Resets the control's start time only when no earlier Start is still active.
            if (count <= 0)
            {
                uC_Wait1.ResetStartTime();
            }

            // This is the first Start since the form was hidden: count moves to 0 and the form is
            // shown, owned by parentForm when one is set. Exceptions from Show are swallowed, and
            // the count still rises to 1 below.
            if (count == -100)
            {
                try
                {
                    count = 0;
                    this.Visible = false;
                    if (parentForm != null)
                    {
                        Show(parentForm);
                    }
                    else
                    {
                        Show();
                    }
                }
                catch { }
            }

            this.Visible = this.Enabled = true;
            if (parentForm != null)
            {
                this.Owner = parentForm;
            }
            // Lets the form paint before the caller continues its work on the same thread.
            Application.DoEvents();
            count++;
        }

        /// <summary>
        /// Restores a count returned by StopByForce. For lastCount 3, Start takes count from -100
        /// to 1, then it is set to 3, so three Stop calls are needed again. A value of zero or less
        /// does nothing.
        /// </summary>
        public void Start(int lastCount)
        {
            if (lastCount <= 0)
            {
                return;
            }
            this.Start();
            try
            {
                this.Visible = false;
                this.Show();
            }
            catch { }
            this.count = lastCount;


        }

        /// <summary>
        /// Unlike Stop, this ignores the count and closes the shared form outright.
        /// </summary>
        public static void StopAndClose()
        {
            if (_Instace != null)
            {
                _Instace.uC_Wait1.Stop();
                _Instace.Stop();
                _Instace.Close();
                _Instace = null;
            }
        }

        public void Stop()
        {
            if (count == -100)
            {
                return;
            }

            count--;


          


            // For example, two Starts leave count at 2. The first Stop gives 1 and keeps the form;
            // the second gives 0, hides it and resets the count to -100.
            if (count <= 0)
            {
                try
                {
                    uC_Wait1.StopTimer();
                    this.Hide();
                }
                catch { }
                count = -100;



            }
            RiseStopEvent();

        }

        /// <summary>
        /// Hides the form in one step whatever the nesting depth, and returns the previous count so
        /// Start(int) can restore it. On a form that is not shown it returns -100, and the forced
        /// Stop still hides the form and raises the event.
        /// </summary>
        public int StopByForce()
        {
            int countToReturn = this.count;
            count = 1;
            Stop();
            return countToReturn;
        }

        /// <summary>
        /// Centers the form using only the working area's width and height. For a 1920 by 1040 area
        /// and this 240 by 105 form, the result is (840, 467), with integer division dropping the
        /// half pixel.
        /// </summary>
        private Point getLocation()
        {
            Rectangle rect = Screen.GetWorkingArea(this);
            return new Point((rect.Width - this.Width) / 2, (rect.Height - this.Height) / 2);


        }

        private void WaitOverForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.uC_Wait1.Stop();
        }
    }
}
