/*
 * Prints a check through a modal preview dialog: the result of CloneSimple on the given check gets
 * the requested date, payee, amount, redirect flag and national code, then is shown in
 * frm_PR_ShowCheck via CheckPrint. The short overload passes the check's own fields.
 */
using System;
using RATES.BL.RP;
using RATES.UI.RP.Forms;
using RATES.BL.RP.RPT;

namespace RATES.UI.RP
{
    internal static class UTILS
    {
        internal static Check PrintCheck(Check currenCheckForCurrentRow, DateTime Date, string Forwho, double Value, bool CleareRedirect, string NationalCode)
        {

            // A zero amount or a null check throws before anything is cloned.
            if (Value == 0 || currenCheckForCurrentRow == null)
                throw new Exception("چاپ چک امکان پذير نيست");

            var CheckForPrint = currenCheckForCurrentRow.CloneSimple() as Check;

            // Throws if CloneSimple does not yield a Check or GetCheckPicAndSets returns null.
            if (CheckForPrint == null || CheckForPrint.GetCheckPicAndSets() == null)
                throw new Exception("چاپ چک امکان پذير نيست");

            CheckForPrint.CleareRedirect = CleareRedirect;
            CheckForPrint.Date = Date;
            CheckForPrint.Forwho = Forwho;
            CheckForPrint.Value = Value;
            CheckForPrint.NationalCode = NationalCode;

            frm_PR_ShowCheck _frm_Pay_CheckemPrint = new frm_PR_ShowCheck(new CheckPrint(CheckForPrint));

            // Returns the edited copy only on OK; any other dialog result gives null.
            return (_frm_Pay_CheckemPrint.ShowDialog() == System.Windows.Forms.DialogResult.OK) ? CheckForPrint : null;
        }

        internal static Check PrintCheck(Check currenCheckForCurrentRow)
        {
            // Checked here because the check's fields are read below.
            if (currenCheckForCurrentRow == null)
                throw new Exception("چاپ چک امکان پذير نيست");

            return UTILS.PrintCheck(
                currenCheckForCurrentRow,
                currenCheckForCurrentRow.Date,
                currenCheckForCurrentRow.Forwho,
                currenCheckForCurrentRow.Value,
                currenCheckForCurrentRow.CleareRedirect,
                currenCheckForCurrentRow.NationalCode
                );
        }
    }
}
