/*
 * Shows a dialog that lists the Filter_Pattern records for the document's T3Id. The user can add a
 * pattern keyed to either an account code or a cost centre, delete the selected row, or pick a row
 * for the caller. Load fills Source from Filter_Pattern.Load and binds that same list to the grid.
 * Save and delete call the static Filter_Pattern methods, then change Source in place and refresh
 * the grid, so the list and the grid never drift apart. After Close, the caller reads
 * SelectedItem, which holds whatever row was focused when the user picked.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.Acc;
using RATES.BL.CRDT;
using TELVEVIO.UI.Forms;

namespace RATES.UI.CRDT.Form
{
    public partial class frm_CRDT_Pattern : BaseForm
    {
        //***************************************************************************
        public frm_CRDT_Pattern(AccDoc _DocInForm)
        {
            InitializeComponent();
            // The passed document replaces the default AccDoc from the field initializer. Its T3Id
            // scopes both the loaded list and every new pattern.
            newDoc = _DocInForm;
        }
        //***************************************************************************
        #region Private  *********************************************************
        private Filter_Pattern selectedItem;
        AccDoc newDoc = new AccDoc();
        /// <summary>
        /// Load replaces this list, and after that it is only mutated. The grid stays bound to this
        /// exact object, so RefreshDataSource is enough to show adds and removes.
        /// </summary>
        List<Filter_Pattern> Source = new List<Filter_Pattern>();
        //**************************************************************************
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tableLayoutPanel2.Enabled = true;
            txt_Datial.Enabled = true;
        }
        //**************************************************************************
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Filter_Pattern New = new Filter_Pattern();
            Filter_Pattern Mold = new Filter_Pattern();

            // Account mode is tested first. CC = false marks the pattern as an account code and CC
            // = true as a cost-centre code; if neither option is checked, nothing is saved.
            if (chk_ACC.Checked)
            {
                if (txt_Acc.Text.Length <= 0)
                {
                    CallSendError("لطفا فيلد کد حساب را پر کنيد");
                    return;
                }
                New.Pattern = txt_Acc.Text;
                New.CC = false;
            }
            else if (chk_CC.Checked)
            {
                if (txt_CC.Text.Length <= 0)
                {
                    CallSendError("لطفا فيلد مرکز هزينه را پر کنيد");
                    return;
                }
                New.Pattern = txt_CC.Text;
                New.CC = true;
            }
            else
            {
                CallSendError("لطفا");
                return;
            }
            New.T3Id = newDoc.T3Id;
            New.Detail = txt_Datial.Text;

            if (txt_Code.Text.Length > 0)
            {
                short code;
                // The mask allows only digits, so parsing fails mainly on overflow. For example,
                // "40000" exceeds Int16 and gets the same message as an empty field.
                if (!Int16.TryParse(txt_Code.Text, out code))
                {
                    CallSendError("لطفا فيلد شماره الگو را پر کنيد");
                    return;
                }
                // Uniqueness is checked only against the codes in memory. For example, with Source
                // codes 1 and 4, entering "4" is rejected before any save.
                for (int i = 0; i < Source.Count; i++)
                {
                    if (code == Source[i].Code)
                    {
                        CallSendError("شماره الگو تکراري مي باشد");
                        return;
                    }
                }
                New.Code = code;

                StartWaitForm();
                Filter_Pattern.Save(New);
                StopWaitForm();
                CallSendMessage("با موفقيت ذخيره شد." );

                // The new item is added locally instead of reloading, so the grid shows it at
                // once. Clear then resets the form to account mode.
                Source.Add(New);
                grd_Pattern.RefreshDataSource();
                Clear();
            }
            else
            {
                CallSendError("لطفا فيلد شماره الگو را پر کنيد");
            }
        }
        //**************************************************************************
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Filter_Pattern select = grv_Pattern.GetSelectedItem<Filter_Pattern>();
            if (select == null)
                return;
            if (EV_SendMessage(this,  "آيا از حذف رديف اطمينان داريد؟", MessageType.Question) == DialogResult.Yes)
            {
                // The record is deleted by Id, and the same object is removed from Source so the
                // bound grid drops the row.
                Filter_Pattern.Delete(select.Id);
                Source.Remove(select);
                grd_Pattern.RefreshDataSource();
            }
        }
        //***************************************************************************
        private void btnSelect_Click(object sender, EventArgs e)
        {
            selectedItem = grv_Pattern.GetSelectedItem<Filter_Pattern>();
            Close();
        }
        //***************************************************************************
        private void chk_ACC_CheckedChanged(object sender, EventArgs e)
        {
            // Together with chk_CC_CheckedChanged, this makes the two checks one exclusive choice
            // and empties the other field. Unchecking the other box runs its handler, which does
            // nothing when unchecked, so the handlers do not loop.
            if (chk_ACC.Checked)
            {
                chk_CC.Checked = false;
                txt_CC.Text = "";
            }

        }
        //***************************************************************************
        private void chk_CC_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_CC.Checked)
            {
                chk_ACC.Checked = false;
                txt_Acc.Text = "";
            }
        }
        //***************************************************************************
        private void Clear()
        {
            txt_Acc.Text = "";
            txt_CC.Text = "";
            txt_Code.Text = "";
            txt_Datial.Text = "";
            chk_ACC.Checked = true;
            chk_CC.Checked = false;
        }
        private void frm_CRDT_Pattern_Load(object sender, EventArgs e)
        {
            // The entry row and the detail field stay locked until Add enables them.
            tableLayoutPanel2.Enabled = false;
            txt_Datial.Enabled = false;
            chk_ACC.Checked = true;
            Source = Filter_Pattern.Load(newDoc.T3Id);
            grd_Pattern.DataSource = Source;
        }

        private void grv_Pattern_DoubleClick(object sender, EventArgs e)
        {
            btnSelect_Click(this, e);
        }

        private void grv_Pattern_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the focused row the same way a double click does.
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Null sender and args are passed on; the chain ends in btnSelect_Click, which
                // uses neither.
                grv_Pattern_DoubleClick(null, null);
            }
        }

        private void grv_Pattern_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A single click only focuses the row, e.g. for delete; a double click picks it.
            if (e.Clicks > 1)
                btnSelect_Click(this, e);
        }
        #endregion

        //***************************************************************************
        public Filter_Pattern SelectedItem
        {
            // The caller reads this after the dialog closes to get the chosen pattern.
            get { return selectedItem; }
            set { selectedItem = value; }
        }
    }
}
#pragma warning restore 1591
