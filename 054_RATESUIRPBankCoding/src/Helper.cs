/*
 * Opens Form1 modally and returns its bank data on OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.RP.BankCoding;

namespace RATES.UI.RP.BankCoding
{
    public static class Helper
    {
        public static List<BankCodingData> GetBanKFileData(IWin32Window owner)
        {
            Form1 f1 = new Form1();
            if (f1.ShowDialog(owner) == DialogResult.OK)
            {
                return f1.Result;
            }
            // A cancelled or closed dialog yields an empty list instead of null.
            return new List<BankCodingData>();
        }
    }
}
