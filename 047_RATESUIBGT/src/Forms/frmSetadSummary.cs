/*
 * BaseForm window whose panel holds a docked uc_BGT_Predict_Setad_Summary control.
 */
using System.Windows.Forms;

namespace RATES.UI.BGT.Forms
{
    public partial class frmSetadSummary : TELVEVIO.UI.Forms.BaseForm
    {
        public frmSetadSummary()
        {
            InitializeComponent();
        }
    }
}
