/*
 * Three check boxes share one radio group and start with chkOK checked; SelectedIndex turns the
 * checked box into a number and sets the boxes back from a number.
 */
using System.ComponentModel;
using TELVEVIO.UI.Controls;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_CodeControlResult : BaseControl
    {
        public UC_ACC_CodeControlResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches chkOK starting checked, so a new control reads as 1.
        /// </summary>
        [DefaultValue(1)]
        public int SelectedIndex
        {
            get
            {
                // The boxes are tested in this order, so if more than one were checked the first
                // one wins; if none is checked the result is 0.
                if (chkOK.Checked)
                    return 1;
                if (chkN.Checked)
                    return 2;
                if (chkmn.Checked)
                    return 3;
                return 0;
            }
            set
            {
                switch (value)
                {
                    case 1:
                        chkN.Checked = chkmn.Checked = false;
                        chkOK.Checked = true;
                        break;
                    case 2:
                        chkOK.Checked = chkmn.Checked = false;
                        chkN.Checked = true;
                        break;
                    case 3:
                        chkOK.Checked = chkN.Checked = false;
                        chkmn.Checked = true;
                        break;
                    // Any value outside 1 to 3, such as 0 or -1, unchecks all three boxes.
                    default:
                        chkOK.Checked = chkN.Checked = chkmn.Checked = false;
                        break;
                }
            }
        }
    }
}
