/*
 * Declares delegate types for passing message text and executing coded requests, plus a time
 * format string.
 */
using TELVEVIO.DATA.Types;

namespace Rates.UpdaterCore
{
    static public class Native
    {
        public delegate void StrEntryDeligate( string txt );

        public delegate DataContainer ExecDeligate( short execCode, string forExec );

        public const string S_F = "HH:mm:ss.ffff";
    }
}
