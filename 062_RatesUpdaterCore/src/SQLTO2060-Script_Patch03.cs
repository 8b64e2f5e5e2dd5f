namespace Rates.UpdaterCore
{
    public static partial class SQLTO2060
    {
        /// <summary>
        /// The patch group 2.0.6.1 that Codes runs between patches 02 and 04. Its scripts are not in the tree, so it sends
        /// nothing, like SQLTO2062.CodesPatch_02.
        /// </summary>
        public static void CodesPatch_03(Native.StrEntryDeligate AddMessage, ref TELVEVIO.DATA.Types.DataContainer dc, Native.ExecDeligate Exec, ref short sCode)
        {
        }
    }
}
