/*
 * Writes a timestamped 4004 step message, runs the same fixed query through Exec using sCode,
 * passes the result back through dc and leaves Currentpatch at zero.
 */
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using System.Data.OleDb;

namespace Rates.UpdaterCore
{
    public static class SQLTO4004
    {
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            string StrSQL = "";

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4004P00:Code 001 ");
            StrSQL = "SELECT 1";
            dc = Exec(sCode, StrSQL);

            // Zero is set only after Exec returns, so an exception from Exec leaves the caller's
            // value unchanged.
            Currentpatch = 0;
        }
    }
}
