using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.UI.ACC.Controls;

namespace RATES.UI.ACC.RPT.Forms
{
    /// <summary>A voucher opened from a balance row (frmACCBalanceShow): the voucher screen over it in a window.</summary>
    public class frmACCVoucher : TELVEVIO.UI.Forms.BaseForm
    {
        private readonly UC_ACC_DocCreator uC_ACC_DocCreator1;

        public frmACCVoucher(AccDoc doc)
        {
            uC_ACC_DocCreator1 = new UC_ACC_DocCreator(doc);
            uC_ACC_DocCreator1.Dock = DockStyle.Fill;
            pnlBase.Controls.Add(uC_ACC_DocCreator1);
            Text = "سند حسابداري";
            RightToLeft = RightToLeft.Yes;
            WindowState = FormWindowState.Maximized;
            uC_ACC_DocCreator1.EV_ClosedReporter += control => Close();
        }
    }
}
