/*
 * Lets the user pick one T3 unit from a tree and returns it. ShowForm loads the list for the
 * logged-in user's T3 id, then passes that list and the previously chosen unit to the private
 * constructor. That unit is focused in the tree and also serves as the default result. Every
 * change of focus in the tree overwrites _SelectedORGUnit. Cancel, and any close other than OK,
 * reset the result to the previous unit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace RATES.UI.ORG.Forms
{
    public partial class frmMultiSelectT3 : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Set only by OK. FormClosed reads it to decide whether the focused unit is kept.
        /// </summary>
        bool changed;
        RATES.BL.ORG.T3 _SelectedORGUnit;
        public List<RATES.BL.ORG.T3> units;
        /// <summary>
        /// The unit passed in by the caller, used as the fallback result.
        /// </summary>
        RATES.BL.ORG.T3 lastOneForShow;

        public frmMultiSelectT3()
        {
            changed = false;
            units = new List<RATES.BL.ORG.T3>();
            InitializeComponent();

            
        }

        /// <summary>
        /// سازنده های مختلف
        /// </summary>
        /// <param name="tempCodeList"></param>
        /// <param name="_lastOneForShow"></param>
        private frmMultiSelectT3(List<RATES.BL.ORG.T3> tempCodeList, RATES.BL.ORG.T3 _lastOneForShow)
        {
            changed = false;
            units = new List<RATES.BL.ORG.T3>();
            units = tempCodeList;
            InitializeComponent();

            trvORGUnit.DataSource = units;

            lastOneForShow = _lastOneForShow;
            if (lastOneForShow != null)
            {
                // Builds the tree nodes before the form is shown, so the search below has nodes to
                // look in.
                trvORGUnit.ForceInitialize();
                trvORGUnit.BindingContext = new BindingContext();
                // The search matches the Code column as text, so the code is converted to a
                // string.
                TreeListNode node1 = trvORGUnit.FindNodeByFieldValue("Code", lastOneForShow.Code.ToString());
                trvORGUnit.FocusedNode = node1;
            }
            // Assigned after focusing, so the result is the passed unit even when no node was
            // found.
            _SelectedORGUnit = lastOneForShow;
        }

        //خروج
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _SelectedORGUnit = lastOneForShow;
            this.Close();
        }

        private void frmMultiSelectT3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs after every close, including the window's close box, which calls
            // neither button handler.
            if (!changed)
            {
                _SelectedORGUnit = lastOneForShow;
            }

        }

        //تاييد انتخاب مرکز
        private void btnOk_Click(object sender, EventArgs e)
        {
            changed = true;
            this.Close();
        }

        /// <summary>
        /// نمایش فرم 
        /// </summary>
        /// <param name="_lastOneForShow"></param>
        /// <returns></returns>
        public static RATES.BL.ORG.T3 ShowForm(RATES.BL.ORG.T3 _lastOneForShow)
        {
            // The using block disposes the form once the result has been read.
            using (frmMultiSelectT3 f = new frmMultiSelectT3(RATES.BL.ORG.T3.GetBySetad(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id), _lastOneForShow))
            {
                f.ShowDialog();
                return f._SelectedORGUnit;
            }
        }

        private void trvORGUnit_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            _SelectedORGUnit = (RATES.BL.ORG.T3)trvORGUnit.GetDataRecordByNode(e.Node);
        }
    }
}
