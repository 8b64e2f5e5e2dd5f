using System;
using System.Threading;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// Runs DoActionForOtherThread on a worker thread and keeps its outcome: the returned value in
    /// Result, or the exception it threw in Ex, for the caller to rethrow.
    /// </summary>
    [Serializable]
    public abstract class TreadsDataMoverBase
    {
        protected int index;

        protected TreadsDataMoverBase()
        {
        }

        protected TreadsDataMoverBase(Exception ex, int index)
        {
            this.Ex = ex;
            this.index = index;
        }

        public object Result { get; private set; }

        public Exception Ex { get; private set; }

        public abstract object DoActionForOtherThread();

        /// <summary>
        /// Blocks until the worker thread ends; returns this.
        /// </summary>
        public TreadsDataMoverBase RunThread()
        {
            Thread worker = new Thread(Run);
            worker.Start();
            worker.Join();
            return this;
        }

        private void Run()
        {
            try
            {
                Result = DoActionForOtherThread();
            }
            catch (Exception ex)
            {
                Ex = ex;
            }
        }
    }
}
