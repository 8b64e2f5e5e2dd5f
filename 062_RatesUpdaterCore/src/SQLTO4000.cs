using System;
using System.Windows.Forms;

namespace Rates.UpdaterCore
{
    /// <summary>
    /// SQL script to update version 053F or from 0444 (NCLIENT053F) to 4000
    /// </summary>
    public static class SQLTO4000
    {
        /// <summary>
        /// Handles the conversion of code 053F and below (SQL DB053F) to 4000 (SQL NCLIENT4000)
        /// </summary>
        /// <param name="Currentpatch">Holds the Currentpatch passed to us</param>
        /// <param name="AddMessage">Pointer to AddMessage method in Update Class</param>
        /// <param name="dc">handle on the active Data Container</param>
        ///<param name="Exec">Pointer to EXEC Method for threading purposes, must be used for all SQL calls</param>
        public static void Codes(ref Int32 Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            // Zero is written back through the ref parameter so the caller's patch marker
            // restarts; no SQL runs here, so AddMessage, dc, Exec and sCode go unused and are left
            // unchanged.
            Currentpatch = 0;
        }
    }
}
