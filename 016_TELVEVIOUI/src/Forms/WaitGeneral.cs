/*
 * Shows a shared, top-most wait form on its own background thread while one or more requesters are
 * busy. Start records each requester in a static list and starts a thread only when that list was
 * empty. Stop removes the most recent requester and re-activates its top-level form. When the last
 * requester is removed, Stop raises pendingStops. The thread polls that counter while pumping
 * messages with DoEvents, then closes the form and consumes the request. lockedObject keeps a new
 * thread from showing its form until the previous thread has closed its own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using TELVEVIO.DATA.Utils;
using DevExpress.XtraPrinting;
namespace TELVEVIO.UI.Forms
{
    public partial class WaitGeneral : Form
    {


        #region Staticness

        /// <summary>
        /// Created lazily. A Thread can be started only once, so Start drops a used one before the
        /// getter builds a new one.
        /// </summary>
        private static Thread _WaitThread;
        public static Thread WaitThread
        {
            get
            {
                if (_WaitThread == null)
                {
                    _WaitThread = new Thread(OtherTread);
                }
                return _WaitThread;
            }
        }

        /// <summary>
        /// Works as a stack of requesters: Start appends and Stop removes from the end, so nested
        /// calls unwind in reverse order.
        /// </summary>
        private static List<Control> _ControlsOnWait;
        public static List<Control> ControlsOnWait
        {
            get
            {
                if (_ControlsOnWait == null)
                {
                    _ControlsOnWait = new List<Control>();
                }
                return _ControlsOnWait;
            }
        }

        public static void Start(Control requester)
        {
            if (ControlsOnWait.Count == 0)
            {
                // A thread whose state is no longer Unstarted cannot be started again, so it is
                // discarded and the WaitThread getter creates a fresh one.
                if (_WaitThread != null && _WaitThread.ThreadState != ThreadState.Unstarted)
                {
                    _WaitThread = null;
                }
                // The requester is passed as the thread argument and becomes the owner window of
                // the wait form.
                WaitThread.Start(requester);
            }

            ControlsOnWait.Add(requester);
        }

        public static void Stop()
        {
            if (ControlsOnWait.Count > 0)
            {
                Control req = ControlsOnWait[ControlsOnWait.Count - 1];
                ControlsOnWait.RemoveAt(ControlsOnWait.Count - 1);

                if (ControlsOnWait.Count == 0)
                {
                    // Only the change to an empty list counts as a stop, so nested Start and Stop
                    // pairs leave the form up until the outermost Stop.
                    Interlocked.Increment(ref pendingStops);
                }
                try
                {
                    // Brings the requester's window back to the front, since the top-most wait
                    // form is going away.
                    Form f = req.TopLevelControl as Form;
                    if (f != null)
                    {
                        f.Activate();
                        f.BringToFront();

                    }
                }
                catch (Exception ex) { ErrorReporter.SaveError(ex); }
            }
        }

        private static object lockedObject = "Lock";
        /// <summary>
        /// Counts stop requests not yet consumed by a wait thread. It is read with VolatileRead and
        /// changed with Interlocked because both the caller's thread and the wait thread touch it.
        /// </summary>
        static int pendingStops = 0;
        static WaitGeneral myWaitFrm = null;
        private static WaitGeneral MyWaitFrm()
        {
            if (myWaitFrm == null)
            {
                myWaitFrm = new WaitGeneral();
            }
            return myWaitFrm;
        }

        private static void OtherTread(Object data)
        {

            // A thread started right after a stop blocks here until the previous thread has closed
            // its form and cleared myWaitFrm.
            lock (lockedObject)
            {

                WaitGeneral wg = MyWaitFrm();
                wg.Show(data as IWin32Window);

                // Busy loop: the form lives on this thread, so DoEvents keeps it painting until
                // a stop request is pending.
                while (Thread.VolatileRead(ref pendingStops) == 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                wg.Close();

                // Reset here so the next Start builds a new form, and consume only this thread's
                // stop request so a later one is kept for the next thread.
                myWaitFrm = null;
                Interlocked.Decrement(ref pendingStops);
            }
        }
        /// <summary>
        /// Private, so instances are created only through MyWaitFrm on the wait thread.
        /// </summary>
        private WaitGeneral()
        {
            InitializeComponent();
            FormControler.CreateFile();
        }
        #endregion

        private void WaitGeneral_Load(object sender, EventArgs e)
        {
            this.uC_Wait1.ResetStartTime();
        }

        private void WaitGeneral_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.uC_Wait1.Stop();
        }


    }

}
