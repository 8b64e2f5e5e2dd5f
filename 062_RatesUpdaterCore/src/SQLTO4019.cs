/*
 * Codes sets the caller's Currentpatch to zero through its ref parameter and leaves every other
 * argument unchanged.
 */
using TELVEVIO.DATA.Types;

using System.Windows.Forms;

namespace Rates.UpdaterCore
{
    static public class SQLTO4019
    {
        static public void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
            Currentpatch = 0;
        }
    }
}
