using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.STK;
using RATES.BL.STK.RPT;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// حواله انبار: the rows of one or more goods issues (RATES.BL.STK.RPT.Export), with or without their fees.
    /// </summary>
    public class RPT_Export : XtraReport
    {
        public RPT_Export(bool withFee)
        {
            PlainRowsLayout.Build(this, "حواله انبار", withFee
                ? new[] { "رديف", "Radif", "", "شماره", "SerialStr", "", "نوع حواله", "ExportKindStr", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
                    "واحد", "MeasureName", "", "تعداد", "Quantity", "{0:###,###.###}", "في", "Fee", "{0:###,###}", "مبلغ", "TotalSum", "{0:###,###}" }
                : new[] { "رديف", "Radif", "", "شماره", "SerialStr", "", "نوع حواله", "ExportKindStr", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
                    "واحد", "MeasureName", "", "تعداد", "Quantity", "{0:###,###.###}" });
        }

        /// <summary>The issue of this id, with fees.</summary>
        public static void ShowReport(BaseForm Caller, long id)
        {
            ShowReport(Caller, id, false);
        }

        public static void ShowReport(BaseForm Caller, long id, bool withoutFee)
        {
            Show(Caller, () => Export.LoadRPTExportData(id), withoutFee);
        }

        /// <summary>The issues of the comma-separated ids.</summary>
        public static void ShowReport(BaseForm Caller, string ids, bool withoutFee)
        {
            Show(Caller, () => Export.LoadRPTExportData(ids), withoutFee);
        }

        /// <summary>An issue as it stands on its screen.</summary>
        public static void ShowReport(BaseForm Caller, ExportArticle ei)
        {
            Show(Caller, () => Export.ConvertFrom(ei), false);
        }

        static void Show(BaseForm Caller, Func<List<Export>> load, bool withoutFee)
        {
            PlainRowsLayout.Show(Caller, load, () => new RPT_Export(!withoutFee));
        }
    }
}
