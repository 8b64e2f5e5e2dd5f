/*
 * BaseForm window hosting an undocked tmp_uc_BGT_Predict control.
 */
using System.Windows.Forms;

namespace RATES.UI.BGT.Forms
{
    public partial class frmT2 : TELVEVIO.UI.Forms.BaseForm
    {
        public frmT2()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates uc_BGT_Predict1; runs before Load.
            uc_BGT_Predict1.InitializeControls();
        }
    }
}
