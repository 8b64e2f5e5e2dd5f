/*
 * Logs a timestamped 4003 step message through AddMessage, runs one fixed query through the
 * caller's Exec delegate, hands the result back in dc, then sets Currentpatch to zero.
 */
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using System.Data.OleDb;

namespace Rates.UpdaterCore
{
    public static class SQLTO4003
    {
        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            string StrSQL = "";

            AddMessage(HSDate.Now.ToString("HH:mm:ss.ffff") + "     4003P00:Code 001 ");
            StrSQL = "SELECT 1";
            // Whatever container dc held before is replaced by the one Exec returns.
            dc = Exec(sCode, StrSQL);

            Currentpatch = 0;
        }
    }
}
