/*
 * Builds and previews a printed report of IPrintableRow rows that carry prices. ShowReport starts
 * the caller's wait form and loads the rows with ForPrint. It then creates the report, stores the
 * owner form, the IPrintable and the rows, binds the rows and opens a ribbon preview. On
 * BeforePrint the report stamps a print time and an identification code, then copies header and
 * signature texts from the IPrintable and reshapes the bands by PrintKind. The wait form is
 * stopped either by ShowReport on failure or by the AfterPrint handler once printing finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using TELVEVIO.UI.Forms;
using DevExpress.XtraReports.UI;
using TORRITRA.BL.Interfaces.STM;
using IPrintable = TORRITRA.BL.Interfaces.STM.IPrintable;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Utils.Convertors;

namespace TORRITRA.UI.STM.Design {
    public partial class RPT_PrintableWithFee : XtraReport {
        /// <summary>
        /// The owner is kept so the static AfterPrint handler can stop that form's wait form
        /// through the sender.
        /// </summary>
        public RPT_PrintableWithFee(BaseForm owner) {
            InitializeComponent();
            frmOwner = owner;
            xrTable7.BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            xrTable2.BeginInit();
            tableStock.BeginInit();
            xrTable1.BeginInit();
            xrTable3.BeginInit();
            xrTable12.BeginInit();
            xrTable9.BeginInit();
            tblDirectReceiver.BeginInit();
            xrTable5.BeginInit();
            ((ISupportInitialize)this).BeginInit();
            new XRControlStyle().StringFormat.Value.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            xrTable7.EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            xrTable2.EndInit();
            tableStock.EndInit();
            xrTable1.EndInit();
            xrTable3.EndInit();
            xrTable12.EndInit();
            xrTable9.EndInit();
            tblDirectReceiver.EndInit();
            xrTable5.EndInit();
            ((ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Sets the title cell from the logged user even when there are no rows. With no rows it
        /// returns before reading printable, so the remaining cells keep their designer placeholder
        /// text.
        /// </summary>
        void SetCellsForHideFee() {
            cellT3Name.Text = RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name;
       
            if (_DataForReport == null || _DataForReport.Count < 1)
                return;

            cellDate1.Text = printable.Date1;
            cellDate1Title.Text = printable.Date1Title;

            cellDate2.Text = printable.Date2;
            cellDate2Title.Text = printable.Date2Title;


            cellStockId.Text = printable.StockIdPrint;
            cellStockName.Text = printable.StockNamePrint;

            cellStockManagerId.Text = printable.StockManagerIdPrint;
            cellStockManagerName.Text = printable.StockManagerNamePrint;

            cellRecieverId.Text = printable.RecieverIdPrint;
            cellRecieverName.Text = printable.RecieverNamePrint;

            cellKindName.Text = printable.KindName;
            cellDescription.Text = printable.DescriptionPrint;
            cellDescriptionTitle.Text = printable.DescriptionTitle;
            // Sign1 and Sign2 fill both signature footers, the two-column footer02Sign1 and the
            // five-column footer03Sign2, so whichever footer the PrintKind branch below keeps
            // shows them.
            cellSign1.Text = cellSign11.Text = printable.Sign1;
            cellSign2.Text = cellSign22.Text = printable.Sign2;
            cellSign33.Text = printable.Sign3;
            cellSign44.Text = printable.Sign4;
            cellSign55.Text = printable.Sign5;
            cellSign1Title.Text = cellSign11Title.Text = printable.Sign1Title;
            cellSign2Title.Text = cellSign22Title.Text = printable.Sign2Title;
            cellSign33Title.Text = printable.Sign3Title;
            cellSign44Title.Text = printable.Sign4Title;
            cellSign55Title.Text = printable.Sign5Title;

            cellSignDate1.Text = cellSignDate11.Text = printable.SignDate1;
            cellSignDate2.Text = cellSignDate22.Text = printable.SignDate2;
            cellSignDate33.Text = printable.SignDate3;
            cellSignDate44.Text = printable.SignDate4;
            cellSignDate55.Text = printable.SignDate5;
            cellId.Text = "شناسه: " + printable.Id;

            // PrintKind 1 to 6 choose which header tables, description cells and signature footers
            // remain. Any other value leaves the designed layout with both signature footers
            // visible.
            if (printable.PrintKind == 1) {
                xrTableRow20.Controls.Remove(cellDescriptionTitle);
                xrTableRow20.Controls.Remove(cellDescription);
                tableReciever.Visible = false;
                footer03Sign2.Visible = false;
            } else if (printable.PrintKind == 2) {
                cellStockManagerTitle.Text = "تامين كننده:";
                tableReciever.Visible = false;
                footer03Sign2.Visible = false;
                if (printable.KindIndex == 104) {
                    tableStockManager.Visible = false;
                    cellDescriptionTitle.Text = "شرح رسيد:";
                }
            } else if (printable.PrintKind == 3) {
                cellKindName.Text = "حواله " + cellKindName.Text;
                if (printable.KindIndex == 207) {
                    footer03Sign2.Visible = false;
                    cellStockManagerTitle.Text = "تامين كننده:";
                }
                else {
                    footer02Sign1.Visible = false;
                    tableStockManager.Visible = false;
                    // The receiver table takes the hidden stock manager table's slot in the header.
                    tableReciever.Location = tableStockManager.Location;
                }
            } else if (printable.PrintKind == 4) {
                cellRecieverTitle.Text = "درخواست كننده:";
                xrTableRow20.Controls.Remove(cellDescriptionTitle);
                xrTableRow20.Controls.Remove(cellDescription);
                footer02Sign1.Visible = false;
            } else if (printable.PrintKind == 5) {

                xrTableRow8.Controls.Remove(cellDate2Title);
                xrTableRow8.Controls.Remove(cellDate2);
                // The date row and the stock row are both 868 wide and their weights add to 1.
                // Stock id 0.2316 and name 0.4083 give about 201 + 354 = 555. That lets cellDate1
                // fill the space the removed Date2 pair used, beside cellDate1Title's 0.3601 × 868
                // ≈ 313.
                cellDate1.Width = cellStockName.Width + cellStockId.Width;
                footer02Sign1.Visible = false;


            } else if (printable.PrintKind == 6) {
                footer02Sign1.Visible = false;
                cellStockManagerTitle.Text = "تامين كننده:";
                cellRequestIdTitle.Text = "شناسه درخواست خريد";
            }


        }
        /// <summary>
        /// Wired to BeforePrint in the designer. It runs before the document is built, so the texts
        /// set here and in SetCellsForHideFee appear in the output.
        /// </summary>
        void _BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            xrTableCell10.Text = "زمان چاپ: " + HSDate.Now.ToString ("YYYY/MM/DD  HH:mm");
            // Zeros are trimmed from both ends before the last digits are taken, so the code never
            // ends in padding zeros. For example, ticks 638000000123450000 trim to 63800000012345
            // and give 12345. A hash of 45678900 trims to 456789 and gives 789. The printed result
            // is 12345-789.
            string hashCode = DateTime.Now.Ticks.ToString().Trim(new[] { '0' });
            string hashCode2 = this.GetHashCode().ToString().Trim(new[] { '0' });
            xrTableCell13.Text = "کد شناسائي: " + hashCode.Substring(hashCode.Length-5) + "-" + hashCode2.Substring(hashCode2.Length-3);
          
            SetCellsForHideFee();

            // The layout changes below apply only when rows were supplied.
            if (_DataForReport == null || _DataForReport.Count == 0)
                return;
            footer03Sign2.PageBreak = PageBreak.AfterBand;
            tblDirectReceiver.Visible = false;
            
            PrintingSystem.ExecCommand(PrintingSystemCommand.DesignReport);
        }

        /// <summary>
        /// Static handler attached in ShowReport. It ends the wait form that ShowReport left
        /// running once the preview opened.
        /// </summary>
        private static void RPT_PrintableWithFee_AfterPrint(object sender, EventArgs e){
            var report = (sender as RPT_PrintableWithFee);
            if (report != null && report.frmOwner != null) {
                report.frmOwner.StopWaitForm();
            }
        }

        private BaseForm frmOwner;
        /// <summary>
        /// The rows returned by ForPrint, which are also the report's DataSource. When this is null
        /// or empty, BeforePrint skips filling cells from printable.
        /// </summary>
        List<IPrintableRow> _DataForReport;
        private IPrintable printable;
        /// <summary>
        /// Nothing happens without a caller. An empty result is turned into an exception, so it
        /// takes the same error path as any other failure.
        /// </summary>
        public static void ShowReport(BaseForm Caller, IPrintable gi){
            if (Caller == null)
                return;

            bool stopWaitForm = true;
            Caller.StartWaitForm();
            try {
                var data = gi.ForPrint();
                if(data == null || data.Count < 1) { throw new Exception("نتيجه\u200Fاي براي نمايش وجود ندارد"); }

                var report = new RPT_PrintableWithFee(Caller);
                report.AfterPrint+=new EventHandler(RPT_PrintableWithFee_AfterPrint);
                // Both fields must be set before the preview opens, because BeforePrint reads them
                // while the document is generated.
                report.printable = gi;
                report._DataForReport = data;

                report.DataSource = data;
                report.ShowRibbonPreviewDialog(Caller.LookAndFeel.ActiveLookAndFeel);

                // Once the preview is shown, stopping the wait form is left to the AfterPrint
                // handler.
                stopWaitForm = false;
            }catch(Exception ex){
                Caller.CallSendError(ex);
            }
            if (stopWaitForm)
                Caller.StopWaitForm();
        }
        /// <summary>
        /// Sums the summary's calculated values as doubles, silently skipping any value that fails
        /// conversion. It formats the sum with "###", which rounds to a whole number, and passes it
        /// to NumToAlpha.GetConvert. For example, 1200, "x" and 300.4 give 1500.4 and then "1500".
        /// Any error leaves the result unhandled.
        /// </summary>
        private void xrTableCell40_ALPHASUM_SummaryGetResult(object sender, SummaryGetResultEventArgs e) {
            try {
                ArrayList values = e.CalculatedValues;
                double sum = 0.0d;
                foreach (object value in values) {
                    try {
                        double v = Convert.ToDouble(value);
                        sum += v;
                    } catch {

                    }
                }
                e.Result = string.Format(" جمــع: {0} ريال", NumToAlpha.GetConvert(sum.ToString("###")));
                e.Handled = true;
            } catch {
            }
        }
    }
}
