/*
 * Builds the text of confirmation questions shown before a registration that records a large
 * number of assets, one per row or for a total.
 */
using System;
using RATES.BL.STK;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL;
using TELVEVIO.UI;
using TELVEVIO.DATA;
using RATES.BL.ORG;

namespace RATES.UI.STK.Controls
{
    static class Utils
    {
        /// <summary>
        /// The format ###,### groups thousands, so 1500 becomes "1,500", but a quantity of 0 prints
        /// as nothing. Environment.NewLine fills the {2} placeholder to break lines.
        /// </summary>
        internal static string ExportAndDirectIMpExpAssetQuestion(int rowNumber, double rowQuantity)
        {
            return string.Format("توجه: براي رديف {0} تعداد {1:###,###} با کد اموالي ثبت کرده\u200Fايد.{2}پس از اتمام مراحل، سيستم نسبت به صدور شناسنامه براي کد انتخابي به تعداد وارد شده خواهد نمود.{2}به دليل تعداد اموال، اين ثبت توصيه نمي\u200Fشود. آيا ادامه مي\u200Fدهيد؟ ", rowNumber, rowQuantity, Environment.NewLine);
        }
        internal static string ExportAndDirectIMpExpAssetQuestion(double assetSum)
        {
            return string.Format("توجه: در اين ثبت در مجموع تعداد {0:###,###}  با کد اموالي انتخاب کرده\u200Fايد. پس از اتمام مراحل، سيستم نسبت به صدور شناسنامه به تعداد مذکور خواهد نمود.{1}ادامه اين عمليات به دليل تعداد اموال، توصيه نمي\u200Fشود.{1}آيا ادامه مي\u200Fدهيد؟ ", assetSum, Environment.NewLine);
        }
    }
}
