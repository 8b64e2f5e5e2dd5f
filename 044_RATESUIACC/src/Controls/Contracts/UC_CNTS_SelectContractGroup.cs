/*
 * Lets the user pick a contract group through a button editor whose text cannot be typed into,
 * opening the frm_CNTS_ContractGroups picker on a button click or on Return or F4. The picker is
 * passed the current group's Id, or -1 when nothing is selected. The chosen group is stored
 * through SelectedGroup, whose setter raises SelectedItemChanged. SetDataSource sets the selection
 * and the shown name from code.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Acc.Contracts;
using RATES.UI.ACC.Forms.Contracts;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.UI.ACC.Controls.Contracts
{
    public partial class UC_CNTS_SelectContractGroup : BaseControl
    {
        public delegate void SelectedItemChangedHandeler(UC_CNTS_SelectContractGroup control, ContractGroups item);
        public event SelectedItemChangedHandeler SelectedItemChanged;

        private ContractGroups selectedGroup = null;
        private string text = null;
        public UC_CNTS_SelectContractGroup()
        {
            InitializeComponent();
        }

        #region Shadowed Members
        
        public string SelectedText
        {
            get { return buttonEdit_1.SelectedText; }
            set { buttonEdit_1.SelectedText = value; }
        } 
        #endregion

        public ContractGroups SelectedGroup
        {
            get { return selectedGroup; }
            set
            {
                selectedGroup = value;
                // Raised on every assignment, including null or the same group again, so
                // SetDataSource and both picker paths all notify listeners.
                RiseItemChanged(value);
            }
        }

        private void RiseItemChanged(ContractGroups item)
        {
            if (SelectedItemChanged != null) SelectedItemChanged(this, item);
        }

        private void buttonEdit_1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ContractGroups group = new ContractGroups();
            group = (SelectedGroup == null) ? frm_CNTS_ContractGroups.SelectByForm(this, -1) : frm_CNTS_ContractGroups.SelectByForm(this, SelectedGroup.Id);
            if (group != null)
            {
                // A null result keeps the current selection, while a group with Id 0 clears the
                // selection and empties the text.
                SelectedGroup = (group.Id == 0) ? null : group;
                buttonEdit_1.Text = (SelectedGroup == null) ? "":SelectedGroup.Name;
            }
        }

        private void buttonEdit_1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData == Keys.F4)
            {
                ContractGroups group = new ContractGroups();
                group = (SelectedGroup == null) ? frm_CNTS_ContractGroups.SelectByForm(this, -1) : frm_CNTS_ContractGroups.SelectByForm(this, SelectedGroup.Id);
                // Unlike a button click, a result with Id 0 here leaves the selection as it was
                // instead of clearing it.
                if (group != null && group.Id != 0)
                { SelectedGroup = group; }

                // Text is written only when a group is selected, so with no selection the shown
                // text stays as it was.
                if (SelectedGroup != null)
                {
                    buttonEdit_1.Text = SelectedGroup.Name;
                }
            }
        }

        public void SetDataSource(ContractGroups group)
        {
            if (group != null)
            {
                SelectedGroup = group;
                buttonEdit_1.Text = group.Name;
            }
            else
            {
                SelectedGroup = null;
                buttonEdit_1.Text = "";
            }

        }

        
    }
}
