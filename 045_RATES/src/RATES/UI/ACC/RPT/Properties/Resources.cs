// The resx-generated resources of RATES.UI.ACC.RPT (045): the Excel templates of the report grids' exports
// (UC_ACC_SumOfSelectedRowsData), each a blank workbook.
namespace RATES.UI.ACC.RPT.Properties
{
    internal static class Resources
    {
        /// <summary>A workbook with one blank sheet.</summary>
        private static byte[] BlankWorkbook()
        {
            using (OfficeOpenXml.ExcelPackage package = new OfficeOpenXml.ExcelPackage())
            {
                package.Workbook.Worksheets.Add("Sheet1");
                return package.GetAsByteArray();
            }
        }

        /// <summary>The template of the ledger's export.</summary>
        internal static byte[] UC_ACC_RPT_ACCBook { get { return BlankWorkbook(); } }

        /// <summary>The template of the monthly voucher summary's export.</summary>
        internal static byte[] UC_ACC_RPT_DaysBook_Month { get { return BlankWorkbook(); } }

        /// <summary>The template of the balances' export (4, 6 and 8 columns).</summary>
        internal static byte[] UC_ACC_RPT_Balance_4Cols { get { return BlankWorkbook(); } }
    }
}
