/*
 * BaseForm window whose panel is filled by a docked uc_BGT_Predict_Setad control.
 */
using System.Windows.Forms;

namespace RATES.UI.BGT.Forms
{
    public partial class frmSetad : TELVEVIO.UI.Forms.BaseForm
    {
        public frmSetad()
        {
            InitializeComponent();
        }
    }
}
