using System;
using System.Collections;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// The layout of the stock print designs that the tree has no design file for (RPT_Import, RPT_Export,
    /// RPT_ArticleRecycle, RPT_Printable): a title, a header row of captions, one detail row per data row
    /// with its fields, and the page number; the first column stands at the right.
    /// </summary>
    internal static class PlainRowsLayout
    {
        const float PageWidth = 750f;

        /// <summary>
        /// Lays the report out; columns are (caption, field, format) triples, format "" for none. Returns the title
        /// label.
        /// </summary>
        internal static XRLabel Build(XtraReport report, string title, params string[] columns)
        {
            int count = columns.Length / 3;
            
            var titleLabel = new XRLabel { Name = "lblTitle", Text = title, Font = new Font("RAFont3TAH", 12f, FontStyle.Bold),
                TextAlignment = TextAlignment.MiddleCenter, LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(PageWidth, 30f) };
            var header = new XRTableRow { Name = "rowCaptions" };
            var detail = new XRTableRow { Name = "rowData" };
            for (int i = count - 1; i >= 0; i--)
            {
                header.Cells.Add(new XRTableCell { Name = "cellTitle" + columns[3 * i + 1], Text = columns[3 * i], Borders = BorderSide.All,
                    TextAlignment = TextAlignment.MiddleCenter, BackColor = Color.Gainsboro, Weight = 1 });
                var cell = new XRTableCell { Name = "cell" + columns[3 * i + 1], Borders = BorderSide.All, TextAlignment = TextAlignment.MiddleCenter, Weight = 1 };
                cell.DataBindings.Add(new XRBinding("Text", null, columns[3 * i + 1], columns[3 * i + 2]));
                detail.Cells.Add(cell);
            }
            var headerTable = new XRTable { Name = "tblCaptions", LocationFloat = new PointFloat(0f, 35f), SizeF = new SizeF(PageWidth, 25f) };
            headerTable.Rows.Add(header);
            var detailTable = new XRTable { Name = "tblData", LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(PageWidth, 25f) };
            detailTable.Rows.Add(detail);

            var pageHeader = new PageHeaderBand { Name = "PageHeader", HeightF = 60f };
            pageHeader.Controls.AddRange(new XRControl[] { titleLabel, headerTable });
            var detailBand = new DetailBand { Name = "Detail", HeightF = 25f };
            detailBand.Controls.Add(detailTable);
            var pageFooter = new PageFooterBand { Name = "PageFooter", HeightF = 25f };
            pageFooter.Controls.Add(new XRPageInfo { Name = "xrPageInfo", LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(100f, 20f) });
            report.Bands.AddRange(new Band[] { pageHeader, detailBand, pageFooter });
            return titleLabel;
        }

        /// <summary>
        /// The rows load hands back in the report make builds, previewed over the caller; no caller, nothing; no rows or
        /// a failed load, the caller's error.
        /// </summary>
        internal static void Show(BaseForm Caller, Func<IList> load, Func<XtraReport> make)
        {
            if (Caller == null)
                return;
            Caller.StartWaitForm();
            try
            {
                IList data = load();
                if (data == null || data.Count < 1)
                    throw new Exception("نتيجه\u200Fاي براي نمايش وجود ندارد");
                var report = make();
                report.DataSource = data;
                Caller.StopWaitForm();
                report.ShowRibbonPreviewDialog(Caller.LookAndFeel.ActiveLookAndFeel);
                return;
            }
            catch (Exception ex)
            {
                Caller.CallSendError(ex);
            }
            Caller.StopWaitForm();
        }
    }
}
