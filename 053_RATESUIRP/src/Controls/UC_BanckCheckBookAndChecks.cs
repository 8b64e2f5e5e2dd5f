/*
 * Hosts a checkbook list and a check list in one split view, with a close button underneath. When
 * the checkbook list reports a newly focused checkbook, it is stored as SelectedCheckBook and
 * handed to the check list so that list can show that checkbook's checks. When the check list
 * reports a focused check, it is stored as SelectedCheck. Both selections are read-only from
 * outside, and CanClose shows or hides the close button together with its panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using RATES.BL.RP;

namespace RATES.UI.RP.Controls
{
    public partial class UC_BanckCheckBookAndChecks : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_BanckCheckBookAndChecks()
        {
            InitializeComponent();
        }

        #region SelectedCheckBook
        private CheckBook _SelectedCheckBook;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBook SelectedCheckBook
        {
            get { return _SelectedCheckBook; }
        }
        #endregion

        #region SelectedCheck
        private Check _SelectedCheck;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Check SelectedCheck
        {
            get { return _SelectedCheck; }
        }
        #endregion

        #region CanClose
        [RefreshProperties(RefreshProperties.All)]
        public bool CanClose
        {
            get
            {
                return btnClose.Visible;
            }
            set
            {
                // The setter changes the panel and the button together, but the getter reads only
                // the button's visibility.
                this.btnClose.Enabled = this.btnClose.Visible =
                    this.pnlClose.Visible = value;
            }
        }
        #endregion

        private void uC_CheckBooks_SelectedItemChanged(UC_BankCheckBookList control, CheckBook item)
        {
            _SelectedCheckBook = item;
            // The wait cursor surrounds the hand-off of the checkbook to the check list. Any
            // exception from that assignment is swallowed, so StopWaitCu still runs.
            this.StartWaitCu();
            try
            {
                this.uC_Checks.CheckBook = item;
            }
            catch { }
            this.StopWaitCu();
        }

        private void uC_Checks_SelectedItemChanged(UC_CheckBookChecks control, Check item)
        {
            _SelectedCheck = item;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
