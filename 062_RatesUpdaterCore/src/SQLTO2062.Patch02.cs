/*
 * Adds a second codes patch method to SQLTO2062, and its body is empty.
 */
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using static Rates.UpdaterCore.Native;
using System.Windows.Forms;

namespace Rates.UpdaterCore
{
    public static partial class SQLTO2062
    {
        /// <summary>
        /// A call leaves dc and sCode unchanged and never invokes AddMessage or Exec.
        /// </summary>
        public static void CodesPatch_02(StrEntryDeligate AddMessage, ref DataContainer dc, ExecDeligate Exec, ref short sCode)
        {
        }
    }
}
