/*
 * Provides a Codes step that only resets the current patch counter to zero.
 */
using RA.Updates;
using System.Windows.Forms;

namespace Rates.UpdaterCore
{
      static class SQLTO4000
      {
            public static void Codes(ref int Currentpatch, Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
            {
                  // The other arguments are not used.
                  Currentpatch = 0;
            }
      }
}
