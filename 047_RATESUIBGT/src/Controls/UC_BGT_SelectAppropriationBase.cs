/*
 * Lets the user pick an appropriation base through a selection form and exposes the pick as
 * SelectedBase. Clicking the editor button, or pressing Enter or F4 in it, opens
 * frmBGTAppropriationBase seeded with the current Id, or -1 when nothing is chosen. A returned
 * item with a nonzero Id becomes the selection. Every assignment to SelectedBase, including
 * through SetDataSource, raises SelectedItemChanged, and the editor text shows the selected name.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.BGT;
using RATES.UI.BGT.Forms;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI.Controls;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;
namespace RATES.UI.BGT.Controls
{
    public partial class UC_BGT_SelectAppropriationBase : BaseControl
    {
        public UC_BGT_SelectAppropriationBase()
        {
            InitializeComponent();
        }
        private BgtAppropriationBase selectedBase = null;
        public BgtAppropriationBase SelectedBase
        {
            get { return selectedBase; }
            // Raises SelectedItemChanged on every assignment, even when the value is unchanged or
            // null.
            set
            { selectedBase = value; RiseItemChanged(value); }
        }
        private void buttonEdit_1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            BgtAppropriationBase _base = new BgtAppropriationBase();
            if (SelectedBase != null)
                _base = frmBGTAppropriationBase.SelectByForm(this, SelectedBase.Id);
            else
                _base = frmBGTAppropriationBase.SelectByForm(this, -1);
            // A returned Id of 0 keeps the earlier selection, so no change event fires.
            if (_base.Id != 0)
                SelectedBase = _base;
            // Runs even when the pick was rejected, so the name of the earlier selection is shown
            // again.
            if (SelectedBase != null)
            {
                buttonEdit_1.Text = SelectedBase.Name;

            }
        }

        private void buttonEdit_1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared exactly, so Enter or F4 pressed with a modifier such as Shift
            // does not open the form.
            if (e.KeyData == Keys.Enter || e.KeyData == Keys.F4)
            {
                BgtAppropriationBase _base = new BgtAppropriationBase();
                if (SelectedBase != null)
                    _base = frmBGTAppropriationBase.SelectByForm(this, SelectedBase.Id);
                else
                    _base = frmBGTAppropriationBase.SelectByForm(this, -1);
                if (_base.Id != 0)
                    SelectedBase = _base;
                if (SelectedBase != null)
                {
                    buttonEdit_1.Text = SelectedBase.Name;

                }
            }
        }
        /// <summary>
        /// Reads and writes the highlighted part of the editor text, not the name of the chosen
        /// base.
        /// </summary>
        public string SelectedText
        {
            get { return buttonEdit_1.SelectedText; }
            set { buttonEdit_1.SelectedText = value; }
        }
        public delegate void SelectedItemChangedHandeler(UC_BGT_SelectAppropriationBase control, BgtAppropriationBase item);
        public event SelectedItemChangedHandeler SelectedItemChanged;
        private void RiseItemChanged(BgtAppropriationBase item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);

        }

        /// <summary>
        /// Sets the selection and the shown name together. Null clears both, and
        /// SelectedItemChanged is raised in either case.
        /// </summary>
        public void SetDataSource(BgtAppropriationBase _base)
        {
            if (_base != null)
            {
                this.SelectedBase = _base;
                buttonEdit_1.Text = _base.Name;
            }
            else
            {
                this.SelectedBase = null;
                buttonEdit_1.Text = "";
            }
        }
    }
}
