/*
 * Builds a list of ImportOrExportRow wrappers from all rows of one import or one export document,
 * in the order Rows() yields them. A null document throws an Exception whose message starts with
 * an error code.
 */
using System;
using System.Collections.Generic;
using RATES.BL.STK;

namespace RATES.BL.STK.RPT
{
    public class ImportOrExportRowColection : List<ImportOrExportRow>
    {
        public ImportOrExportRowColection(GoodsImport imp)
        {
            // The error code and the message are joined without a separator.
            if (imp == null) { throw new Exception("BLST601" + "رسيد انتخابي معتبر نيست."); }
            foreach (GoodsImportRow row in imp.Rows())
            {
                this.Add(new ImportOrExportRow(row));
            }
        }
        public ImportOrExportRowColection(ExportArticle exp)
        {
            if (exp == null) { throw new Exception("BLST602" + "حواله انتخابي معتبر نيست."); }
            foreach (ExportArticleRow row in exp.Rows())
            {
                this.Add(new ImportOrExportRow(row));
            }
        }
    }
}
