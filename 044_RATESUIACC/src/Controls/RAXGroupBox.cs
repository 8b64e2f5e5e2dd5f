// The project's group box DevExpress.XtraEditors.RA.RAXGroupBox (its own control in a DevExpress-named
// namespace, not a DevExpress type), written from the designers that place it.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.RA
{
    /// <summary>
    /// A captioned frame around editors, as the voucher, salary and asset screens lay them out.
    /// </summary>
    public class RAXGroupBox : GroupBox
    {
    }
}
