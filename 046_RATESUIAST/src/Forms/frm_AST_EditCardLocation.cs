/*
 * Lets a user edit a card edit object's three location levels through three location pickers, with
 * each pick written straight into the object. The constructor shows the object's current values
 * and keeps a copy of them. Closing without a successful save puts that copy back, so the object
 * ends as it started. A successful save marks the form saved, raises the saved notification and
 * closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Forms;
using RATES.BL.AST;
using static RATES.BL.AST.Card;
using static RATES.BL.Helper.BELDEVAN;
using static RATES.UI.AST.Helper;

namespace RATES.UI.AST.Forms
{
    public partial class frm_AST_EditCardLocation : BaseForm
    {
        ExtraDataEditObject cardEdit;
        /// <summary>
        /// Original L0, L1 and L2 values from construction, put back on close unless the save
        /// succeeded.
        /// </summary>
        ASTLocation l0;
        ASTLocation l1;
        ASTLocation l2;
        bool isSave = false;

        public frm_AST_EditCardLocation(ExtraDataEditObject obj)
        {
            InitializeComponent();
            // This runs before cardEdit is assigned, so any SelectedItemChanged raised here finds
            // cardEdit null and writes nothing back.
            ShowAstLocation(obj);
            cardEdit = obj;
            l0 = obj.L0;
            l1 = obj.L1;
            l2 = obj.L2;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The picker handlers change cardEdit as the user picks, so without this restore a
            // form closed unsaved would leave those picks on the object.
            if (!isSave)
            {
                cardEdit.L0 = l0;
                cardEdit.L1 = l1;
                cardEdit.L2 = l2;
            }
            base.OnFormClosed(e);
        }
        private void btnSavelocation_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(this.btnSavelocation, changeLocation);
        }

        void changeLocation()
        {
            if (ExtraDataEditObject.saveExtraLocation(cardEdit, Client.LogedUser.Id, Client.LogedUserT3Id, Client.CurrenClientYear4Char))
            {
                // This is set before Close so that OnFormClosed keeps the saved values. If the
                // save returns false, the form stays open with the edits still on the object.
                isSave = true;
                CallObjectSaved();
                Close();
            }
        }

        private void ShowAstLocation(ExtraDataEditObject obj)
        {
            uC_ASTLocation1.SelectedItem = obj.L0;
            uC_ASTLocation2.SelectedItem = obj.L1;
            uC_ASTLocation3.SelectedItem = obj.L2;
        }
        private void uC_ASTLocation1_SelectedItemChanged(Controls.UC_ASTLocation control, ASTLocation item)
        {

            if (cardEdit != null)
            {
                cardEdit.L0 = uC_ASTLocation1.SelectedItem;
            }
        }
        private void uC_ASTLocation2_SelectedItemChanged(Controls.UC_ASTLocation control, ASTLocation item)
        {
            if (cardEdit != null)
            {
                cardEdit.L1 = uC_ASTLocation2.SelectedItem;
            }
        }
        private void uC_ASTLocation3_SelectedItemChanged(Controls.UC_ASTLocation control, ASTLocation item)
        {
            if (cardEdit != null)
            {
                cardEdit.L2 = uC_ASTLocation3.SelectedItem;
            }
        }
    }
}
