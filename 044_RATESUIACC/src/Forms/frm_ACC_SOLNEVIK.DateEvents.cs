/*
 * Copies the start and end date editors into the FDate and TDate range, and disposes the form's
 * components.
 */
#region Using Directives

using System;

#endregion

namespace RATES.UI.ACC.Forms
{
    public partial class frm_ACC_SOLNEVIK : TELVEVIO.UI.Forms.BaseForm
    {
        private void endDate_EditValueChanged(object sender, System.EventArgs e)
        {
            System.DateTime value = endDate.ValidatedDate;
            // Steps to one minute before the next midnight, so an end day at 00:00 becomes 23:59
            // of that day and the whole day is covered.
            TDate = value.Date.AddDays(1).AddMinutes(-1);
        }


        private void startDate_EditValueChanged(object sender, System.EventArgs e)
        {
            FDate = startDate.ValidatedDate;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
