using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.STK.RPT;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// کاردکس کالا: the receipts and issues of a good with the quantity left after each (RATES.BL.STK.RPT.ArticleRecycle),
    /// the rial kardex with fees and values; dated by the registration date when the data was read by it.
    /// </summary>
    public class RPT_ArticleRecycle : XtraReport
    {
        public RPT_ArticleRecycle(bool withFee, bool bySysDate)
        {
            string date = bySysDate ? "SysDate" : "Date";
            PlainRowsLayout.Build(this, withFee ? "کاردکس ريالي کالا" : "کاردکس کالا", withFee
                ? new[] { "رديف", "RowNum", "", "تاريخ", date, "", "شرح", "KindName", "", "شماره", "Serial", "", "طرف حساب", "IEFullName", "",
                    "وارده", "IRQ", "{0:###,###.###}", "صادره", "ERQ", "{0:###,###.###}", "مانده", "Remain", "{0:###,###.###}",
                    "في", "Fee", "{0:###,###}", "مبلغ", "SumOfRow", "{0:###,###}", "مانده ريالي", "SUMOfRowsFee", "{0:###,###}" }
                : new[] { "رديف", "RowNum", "", "تاريخ", date, "", "شرح", "KindName", "", "شماره", "Serial", "", "طرف حساب", "IEFullName", "",
                    "وارده", "IRQ", "{0:###,###.###}", "صادره", "ERQ", "{0:###,###.###}", "مانده", "Remain", "{0:###,###.###}" });
        }

        public static void ShowReport(BaseForm Caller, List<ArticleRecycle> data, bool WithFee, bool bySysDate)
        {
            if (Caller == null)
                return;
            try
            {
                if (data == null || data.Count < 1)
                    throw new Exception("نتيجه\u200Fاي براي نمايش وجود ندارد");
                var report = new RPT_ArticleRecycle(WithFee, bySysDate);
                report.DataSource = data;
                report.ShowRibbonPreviewDialog(Caller.LookAndFeel.ActiveLookAndFeel);
            }
            catch (Exception ex)
            {
                Caller.CallSendError(ex);
            }
        }
    }
}
