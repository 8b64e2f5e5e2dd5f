using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.RPT.Design.UnUsables
{
    public partial class RptAccBalance
    {
        /// <summary>
        /// Fills the titles from the setup (_cbc) before the pages are built: the owner, the conditions, the rows of
        /// the breakdowns asked for, the sums of the upper levels when asked and below them, the print date and a
        /// code that tells one print from another.
        /// </summary>
        internal override void rpt_BeforePrint(object sender, PrintEventArgs e)
        {
            CurrentDateStr.Text = new HSDate(BELDEVAN.DSRealDate).ToString("DF DD MF YYYY  HH:mm:ss");
            lFooterDataRight.Text = "كد شناسائی: " + DateTime.Now.Ticks.ToString() + GetHashCode().ToString().PadLeft(10, '0');
            if (_cbc == null)
                return;
            if (_cbc.T3 != null)
                xrTitleOwnerNameCel.Text = _cbc.T3.Name;
            tbl_RowTitles_C1TC0C1.Text = _cbc.CodeCelHeder();
            xCellConditions.Text = _cbc.Conditions();
            grpFooter01.Visible = _cbc.ShowBalance_K_Sum && _cbc.Clevel >= 2;
            grpFooter00.Visible = _cbc.ShowBalance_M_Sum && _cbc.Clevel >= 3;

            int y = ShowRows(tTitleT2Detail, tTitleT2Detail.Location.Y,
                new[] { xrTableRow4, xrTableRow5, xrTableRow6, xrTableRow17, xrTableRow7, xrTableRow21, xrTableRow22, tblConditions },
                new[] { _cbc.NT1, _cbc.NT2, _cbc.NT2M, _cbc.NT2B, _cbc.NT2R, _cbc.NT2RH, _cbc.NT2AZ, _cbc.HaveCondition() });
            y = ShowRows(tTitleRowDiviData, y,
                new[] { xrTableRow24, xrTableRow25, xrTableRow26, xrTableRow27, xrTableRow28, xrTableRow29, xrTableRow3 },
                new[] { _cbc.NCC, _cbc.NCCF, _cbc.NCCA, _cbc.NUnit, _cbc.NPR, _cbc.NDT3, _cbc.NT3 });
            grpHeader00.Height = y;
        }

        /// <summary>Keeps the rows whose breakdown is asked for, puts the table at y; returns the bottom of the table.</summary>
        private static int ShowRows(XRTable table, int y, XRTableRow[] rows, bool[] shown)
        {
            int count = 0;
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].Visible = shown[i];
                rows[i].Weight = shown[i] ? 1 : 0;
                count += shown[i] ? 1 : 0;
            }
            table.Visible = count > 0;
            table.Location = new System.Drawing.Point(table.Location.X, y);
            table.Height = 45 * count;
            return y + table.Height;
        }
    }
}
