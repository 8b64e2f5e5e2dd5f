/*
 * Logs a timestamped step message, runs a single SELECT 1 through the supplied executor with
 * sCode, and hands the result back to the caller.
 */
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;

namespace Rates.UpdaterCore
{
    internal static class SQLTO4003
    {
        static public void Codes(ref int Currentpatch,Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            string Messages = "";
            AddMessage(TELVEVIO.DATA.Types.HSDate.Now.ToString("HH:mm:ss.ffff") + "     4003P00:Code 001 ");
            Messages = "SELECT 1";
            // The caller's dc is replaced outright by the executor's result.
            dc = Exec(sCode, Messages);
            Currentpatch = 0;

        }
    }
}
