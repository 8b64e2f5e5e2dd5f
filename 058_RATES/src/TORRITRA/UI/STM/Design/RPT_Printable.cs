using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using TORRITRA.BL.Interfaces.STM;
using IPrintable = TORRITRA.BL.Interfaces.STM.IPrintable;

namespace TORRITRA.UI.STM.Design
{
    /// <summary>
    /// The print of a goods request, issue, receipt or purchase request (IPrintable) without fees, its RPT_PrintableWithFee
    /// twin: the document's kind and id, stock, receiver and description over its rows' goods, units and quantities.
    /// </summary>
    public class RPT_Printable : XtraReport
    {
        private readonly XRLabel lblTitle;

        public RPT_Printable()
        {
            lblTitle = RATES.UI.RPT.STK.Design.PlainRowsLayout.Build(this, "",
                "رديف", "RowNum", "", "كد كالا", "AssetCode", "", "كد محلي", "LocalCode", "", "شرح كالا", "AssetCodeName", "",
                "واحد", "UnitName", "", "تعداد", "RowQuantity", "{0:###,###.###}");
        }

        /// <summary>Opens the preview of gi's rows; returns silently when Caller is null.</summary>
        public static void ShowReport(BaseForm Caller, IPrintable gi)
        {
            if (Caller == null)
                return;
            try
            {
                List<IPrintableRow> data = gi.ForPrint();
                if (data == null || data.Count < 1)
                    throw new Exception("نتيجه\u200Fاي براي نمايش وجود ندارد");
                var report = new RPT_Printable();
                report.lblTitle.Text = string.Format("{0}   شناسه: {1}   انبار: {2}   {3}: {4}   {5}", gi.KindName, gi.Id, gi.StockNamePrint,
                    gi.PrintKind == 4 ? "درخواست كننده" : "تحويل گيرنده", gi.RecieverNamePrint, gi.DescriptionPrint);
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
