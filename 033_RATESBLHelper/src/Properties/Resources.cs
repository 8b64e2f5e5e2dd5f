// The resx-generated resources of RATES.BL.Helper (033): the message shown when the APS cannot be reached, and the replacer program (024) that the APS writes out when it updates itself.
using System.IO;
using System.Reflection;

namespace RATES.BL.Helper.Properties
{
    internal static class Resources
    {
        internal static string APSCALLER_0071
        {
            get { return "ارتباط با سرور اي پي اس برقرار نمي\u200Fشود. لطفا از روشن بودن سرور و سرويس APS اطمينان حاصل کنيد."; }
        }

        /// <summary>
        /// The replacer program; the APS program carries it as the manifest resource of this name (null when it does not).
        /// </summary>
        internal static byte[] RATES_APS_DownloadedReplacerForService
        {
            get
            {
                Assembly program = Assembly.GetEntryAssembly();
                using (Stream s = program == null ? null : program.GetManifestResourceStream("RATES_APS_DownloadedReplacerForService"))
                {
                    if (s == null)
                        return null;
                    MemoryStream ms = new MemoryStream();
                    s.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }
    }
}
