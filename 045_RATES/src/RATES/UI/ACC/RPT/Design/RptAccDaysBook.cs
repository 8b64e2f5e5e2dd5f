/*
 * Fills in a day-book report whose layout is built in InitializeComponent and whose rows come from
 * _data. Before printing it sets the footer identifier, the report date, the title, the conditions
 * text and, for month-document reports, new column widths. Six custom running summaries sit in the
 * repeating column-header band and the page-sum footer band. Their RowChanged handlers record the
 * CurrentRowIndex of each row they see, and their Reset handlers clear that record. On GetResult
 * each looks up the first or last recorded row in _data to show opening balances, closing balances
 * and carry-over labels. A seventh summary shows the row count per group.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using RATES.BL;
using RATES.BL.RPT.ACC;
using RATES.UI.ACC.RPT.Design;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RATES.UI.ACC.RPT.Design
{
    /// <summary>
    /// <see cref="XtraReport"/> Instant-Preview-Report And Designer For Report
    /// </summary>
    public partial class RptAccDaysBook : RptAccBase
    {
        /// <summary>
        /// Row indexes seen by the three summaries in the repeating column-header band since their
        /// last reset; only the first entry is read, to describe the first row on the page.
        /// </summary>
        List<int> HeaderBesRows = new List<int>();
        List<int> HeaderBedRows = new List<int>();
        List<int> HeaderDetailRows = new List<int>();

        /// <summary>
        /// Row indexes seen by the three summaries in the repeating page-sum footer since their
        /// last reset; only the last entry is read, to describe the last row before that footer.
        /// </summary>
        List<int> FooterBesRows = new List<int>();
        List<int> FooterBedRows = new List<int>();
        List<int> FooterDetailRows = new List<int>();

        internal RptAccDaysBook()
            : base()
        {
            InitializeComponent();
        }

        internal override void rpt_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Builds an identifier from the current tick count followed by this instance's hash
            // code, left-padded with zeros to ten characters, so a hash of 4711 appends
            // 0000004711.
            lFooterData.Text = "كد شناسائي: " + DateTime.Now.Ticks + this.GetHashCode().ToString().PadLeft(10, '0');
            CurrentDateStr.Text = new TELVEVIO.DATA.Types.HSDate(RATES.BL.Helper.BELDEVAN.DSRealDate).ToString("DF DD MF YYYY  HH:mm:ss");

            if (this._cbc != null && this._cbc.T3 != null)
            {
                xrTitleOwnerNameCel.Text = this._cbc.T3.Name;
            }
            // For month-document reports the date column shrinks to zero width and its space goes
            // to the name and code columns. The header cells and the detail cells are resized the
            // same way so both rows keep their columns aligned.
            if (this._cbc != null && _cbc.IsMonthDocReport)
            {
                tbl_Headers_No_C1.Text = "رديف";
                tbl_Headers_Date.Text = "";

                var wnom = tbl_Headers_No_C1.Size.Width;
                int datM = tbl_Headers_Date.Size.Width;
                var codem = tbl_Headers_Codes_C0.Size.Width;
                var namem = tbl_Headers_Name.Size.Width;

                // With a date width of 100, the name grows by (100 - 5) * 2 / 3 = 63 and the code
                // by 95 / 3 = 31 in integer arithmetic.
                tbl_Headers_Name.Size = new Size(namem + (datM - 5) * 2 / 3, tbl_Headers_Name.Size.Height);
                tbl_Headers_Codes_C0.Size = new Size(codem + (datM - 5) / 3, tbl_Headers_Codes_C0.Size.Height);
                tbl_Headers_Date.Size = new Size(0, tbl_Headers_Date.Size.Height);

                tbl_RD_Name_CC7_F6.Size = new Size(namem + (datM - 5) * 2 / 3, tbl_RD_Name_CC7_F6.Size.Height);
                tbl_RD_Code_CC8_F0.Size = new Size(codem + (datM - 5) / 3, tbl_RD_Code_CC8_F0.Size.Height);
                tbl_RD_Date_CC9_F0.Size = new Size(0, tbl_RD_Date_CC9_F0.Size.Height);

                xrTableCell7.Borders = BorderSide.Top | BorderSide.Bottom;
            }
            // A null _cbc counts as having no conditions, which hides the conditions row.
            string condstr = _cbc != null ? _cbc.Conditions() : "";
            if (condstr.Length > 0)
                xCellConditions.Text = condstr;
            else
                xrTableRow4.Visible = false;
        }

        private void xrOnMainGroupCellsCounter_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            try
            {
                // This summary runs per group, so the count of calculated values is the number of
                // rows in the current group; any failure shows an empty cell instead.
                e.Result = e.CalculatedValues.Count.ToString();
                e.Handled = true;
            }
            catch
            {
                e.Result = "";
                e.Handled = true;
            }
        }

        private void AddCurrentRowTotheList(List<int> list)
        {
            // The recorded index is later used directly as an index into _data.
            list.Add(this.CurrentRowIndex);
        }

        private void xrHeaderBesSum_SummaryRowChanged(object sender, EventArgs e)
        {
            AddCurrentRowTotheList(HeaderBesRows);
        }

        private void xrHeaderBedSum_SummaryRowChanged(object sender, EventArgs e)
        {
            AddCurrentRowTotheList(HeaderBedRows);
        }

        private void xrFromLastPage_SummaryRowChanged(object sender, EventArgs e)
        {
            AddCurrentRowTotheList(HeaderDetailRows);
        }

        private void xrEndPageBesSum_SummaryRowChanged(object sender, EventArgs e)
        {
            AddCurrentRowTotheList(FooterBesRows);
        }

        private void xrEndPageBedSum_SummaryRowChanged(object sender, EventArgs e)
        {
            AddCurrentRowTotheList(FooterBedRows);
        }

        private void xrToTheNextRow_SummaryRowChanged(object sender, EventArgs e)
        {
            AddCurrentRowTotheList(FooterDetailRows);
        }

        private void xrHeaderBesSum_SummaryReset(object sender, EventArgs e)
        {
            HeaderBesRows.Clear();
        }

        private void xrHeaderBedSum_SummaryReset(object sender, EventArgs e)
        {
            HeaderBedRows.Clear();
        }

        private void xrFromLastPage_SummaryReset(object sender, EventArgs e)
        {
            HeaderDetailRows.Clear();
        }

        private void xrEndPageBesSum_SummaryReset(object sender, EventArgs e)
        {
            FooterBesRows.Clear();
        }

        private void xrEndPageBedSum_SummaryReset(object sender, EventArgs e)
        {
            FooterBedRows.Clear();
        }

        private void xrToTheNextRow_SummaryReset(object sender, EventArgs e)
        {
            FooterDetailRows.Clear();
        }

        private void xrHeaderBesSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (HeaderBesRows.Count > 0 && _data != null && _data.Count > 0)
            {
                // The first row seen on this page gives the opening balance, which is its running
                // balance minus its own change. For example, 500 - 120 = 380. With no rows
                // recorded the result is 0.
                var row = _data[HeaderBesRows[0]];
                var v = row.BesRemainToThisRow - row.BesChangeToTheEnd;
                e.Result = v;
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        private void xrHeaderBedSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (HeaderBedRows.Count > 0 && _data != null && _data.Count > 0)
            {
                var row = _data[HeaderBedRows[0]];
                var v = row.BedRemainToThisRow - row.BedChangeToTheEnd;
                e.Result = v;
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }


        private void xrFromLastPage_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (HeaderDetailRows.Count > 0 && _data != null && _data.Count > 0)
            {
                // The carried-in label appears only when the page's first row is not the very
                // first row and has the same GroupData as the row before it.
                int i = HeaderDetailRows[0];
                if (i == 0)
                {
                    e.Result = "";
                }
                else
                {
                    if (_data[i - 1].GroupData == _data[i].GroupData)
                    {
                        e.Result = "منقول از صفحه قبل";
                    }
                    else
                    {
                        e.Result = "";
                    }
                }
            }
            else
            {
                e.Result = "";
            }
            e.Handled = true;
            // Lets the Windows Forms message loop process pending messages while the report is
            // being generated.
            Application.DoEvents();
        }



        private void xrEndPageBesSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (FooterBesRows.Count > 0 && _data != null && _data.Count > 0)
            {
                // The last row seen before this footer gives the closing balance, which is its
                // running balance including its own change.
                var row = _data[FooterBesRows[FooterBesRows.Count - 1]];
                var v = row.BesRemainToThisRow;
                e.Result = v;
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        private void xrEndPageBedSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (FooterBedRows.Count > 0 && _data != null && _data.Count > 0)
            {
                var row = _data[FooterBedRows[FooterBedRows.Count - 1]];
                var v = row.BedRemainToThisRow;
                e.Result = v;
            }
            else
            {
                e.Result = 0;
            }
            e.Handled = true;
        }

        private void xrToTheNextRow_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (FooterDetailRows.Count > 0 && _data != null && _data.Count > 0)
            {

                int i = FooterDetailRows[FooterDetailRows.Count - 1];


                var dat = _data[i];

                // The last data row, or a row whose next row has a different GroupData, ends the
                // group and gets the total label. Otherwise the group continues on the next page
                // and gets the carry-forward label.
                if (_data.Count == i + 1)
                {
                    e.Result = "جمع كل";
                }
                else if (_data.Count > i + 1)
                {
                    if (_data[i + 1].GroupData != dat.GroupData)
                    {
                        e.Result = "جمع كل";
                    }
                    else
                    {
                        e.Result = "نقل به صفحه بعد";
                    }
                }
                else
                {
                    e.Result = "";
                }
            }
            else
            {
                e.Result = "";
            }
            e.Handled = true;
            Application.DoEvents();
        }
    }
}
