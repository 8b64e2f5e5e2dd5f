using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.STK;
using RATES.BL.STK.RPT;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// رسید انبار: the rows of one or more goods receipts (RATES.BL.STK.RPT.Import), with or without their fees.
    /// </summary>
    public class RPT_Import : XtraReport
    {
        public RPT_Import(bool withFee)
        {
            PlainRowsLayout.Build(this, "رسيد انبار", withFee
                ? new[] { "رديف", "Radif", "", "شماره", "SerialStr", "", "نوع رسيد", "ImportKindStr", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
                    "واحد", "MeasureName", "", "تعداد", "ReceiverQuantity", "{0:###,###.###}", "في", "Fee", "{0:###,###}", "مبلغ", "TotalSum", "{0:###,###}" }
                : new[] { "رديف", "Radif", "", "شماره", "SerialStr", "", "نوع رسيد", "ImportKindStr", "", "كد كالا", "GoodsCode", "", "نام كالا", "GoodsName", "",
                    "واحد", "MeasureName", "", "تعداد", "ReceiverQuantity", "{0:###,###.###}" });
        }

        /// <summary>The receipt of this id, with fees.</summary>
        public static void ShowReport(BaseForm Caller, long id)
        {
            ShowReport(Caller, id, false);
        }

        public static void ShowReport(BaseForm Caller, long id, bool withoutFee)
        {
            Show(Caller, () => Import.LoadRPTImportData(id), withoutFee);
        }

        /// <summary>The receipts of the comma-separated ids.</summary>
        public static void ShowReport(BaseForm Caller, string ids, bool withoutFee)
        {
            Show(Caller, () => Import.LoadRPTImportData(ids), withoutFee);
        }

        /// <summary>A receipt as it stands on its screen.</summary>
        public static void ShowReport(BaseForm Caller, GoodsImport gi)
        {
            Show(Caller, () => Import.ConvertFrom(gi), false);
        }

        static void Show(BaseForm Caller, Func<List<Import>> load, bool withoutFee)
        {
            PlainRowsLayout.Show(Caller, load, () => new RPT_Import(!withoutFee));
        }
    }
}
