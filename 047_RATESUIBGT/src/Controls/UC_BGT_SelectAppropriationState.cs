/*
 * Lets the user pick an appropriation state through frmBGTAppropriationStates and holds the pick
 * in SelectedState. The editor button, or Enter or F4 in the editor, opens the form with the
 * current state's Id, or -1 when none is set. Only a returned state whose Id is not 0 replaces the
 * selection. SelectedItemChanged fires on each assignment to SelectedState, and the editor text is
 * updated to the chosen name.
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
    public partial class UC_BGT_SelectAppropriationState : BaseControl
    {
        public UC_BGT_SelectAppropriationState()
        {
            InitializeComponent();
        }
        private BgtAppropriationStates selectedState = null;
        public BgtAppropriationStates SelectedState
        {
            get { return selectedState; }
            // Notifies subscribers on every set, with no check for an equal or null value.
            set
            { selectedState = value; RiseItemChanged(value); }
        }
        private void buttonEdit_1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            BgtAppropriationStates _state = new BgtAppropriationStates();
            if (SelectedState != null)
                _state = frmBGTAppropriationStates.SelectByForm(this, SelectedState.Id);
            else
                _state = frmBGTAppropriationStates.SelectByForm(this, -1);
            // An Id of 0 leaves the selection unchanged, so subscribers are not notified.
            if (_state.Id != 0)
                SelectedState = _state;
            // Even after a rejected pick, the text is rewritten from the current selection.
            if (SelectedState != null)
            {
                buttonEdit_1.Text = SelectedState.Name;

            }
        }

        private void buttonEdit_1_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches KeyData exactly, so a modified key such as Ctrl+Enter is ignored. The steps
            // below repeat the button click handler.
            if (e.KeyData == Keys.Enter || e.KeyData == Keys.F4)
            {
                BgtAppropriationStates _state = new BgtAppropriationStates();
                if (SelectedState != null)
                    _state = frmBGTAppropriationStates.SelectByForm(this, SelectedState.Id);
                else
                    _state = frmBGTAppropriationStates.SelectByForm(this, -1);
                if (_state.Id != 0)
                    SelectedState = _state;
                if (SelectedState != null)
                {
                    buttonEdit_1.Text = SelectedState.Name;

                }
            }
        }
        /// <summary>
        /// Passes through to the editor's highlighted text, which is separate from SelectedState.
        /// </summary>
        public string SelectedText
        {
            get { return buttonEdit_1.SelectedText; }
            set { buttonEdit_1.SelectedText = value; }
        }
        public delegate void SelectedItemChangedHandeler(UC_BGT_SelectAppropriationState control, BgtAppropriationStates item);
        public event SelectedItemChangedHandeler SelectedItemChanged;
        private void RiseItemChanged(BgtAppropriationStates item)
        {
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, item);

        }

        /// <summary>
        /// Null clears the selection and empties the text. Either branch goes through the
        /// SelectedState setter, so SelectedItemChanged fires.
        /// </summary>
        public void SetDataSource(BgtAppropriationStates state)
        {
            if (state != null)
            {
                this.SelectedState = state;
                buttonEdit_1.Text = state.Name;
            }
            else
            {
                this.SelectedState = null;
                buttonEdit_1.Text = "";
            }
        }
    }
}
