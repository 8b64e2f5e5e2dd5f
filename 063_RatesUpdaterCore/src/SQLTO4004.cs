/*
 * Writes a timestamped progress line, sends SELECT 1 to the executor, and stores the returned
 * container in dc.
 */
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;

namespace Rates.UpdaterCore
{
    internal static class SQLTO4004
    {
        static public void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            string Messages = "";
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4004P00:Code 001 ");
            Messages = "SELECT 1";
            dc = Exec(sCode, Messages);
            // The caller's counter ends at zero whatever value it came in with.
            Currentpatch = 0;
        }
    }
}
