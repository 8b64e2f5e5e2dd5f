// TimerForOneTick (not in the tree): runs an action once, after a delay, on a timer thread.
using System;
using System.Threading;

namespace RATES_AP_Server_Service
{
    internal static class TimerForOneTick
    {
        /// <summary>
        /// Runs action once after milliseconds; waitForTick true blocks the caller until it has run.
        /// An exception of the action is written to the event log.
        /// </summary>
        internal static void StartOneTickTimer(int milliseconds, Action action, bool waitForTick)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Timer timer = null;
            timer = new Timer(_ =>
            {
                try { action(); }
                catch (Exception ex) { Program.EventWriter(ex); }
                finally
                {
                    timer.Dispose();
                    done.Set();
                }
            }, null, milliseconds, Timeout.Infinite);
            if (waitForTick)
                done.WaitOne();
        }
    }
}
