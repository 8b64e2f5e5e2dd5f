/*
 * Holds a patch routine whose Codes method only sets the caller's Currentpatch to zero through its
 * ref parameter.
 */
using System.Windows.Forms;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    static class SQLTO4020
    {
        #region " Input from [Statiic Function"

        // Current Patch Number

        public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref DataContainer dc, Native.ExecDeligate Exec , ref short sCode)
        {
            Currentpatch = 0;
        }
        #endregion
    }
}
