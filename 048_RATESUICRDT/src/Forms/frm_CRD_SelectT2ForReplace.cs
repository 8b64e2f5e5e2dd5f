/*
 * Lists the logged-in user's unit's vouchers in state HasT2 in a grid, which is filled when the
 * form loads. OK copies the focused grid row into SelectedItem and then closes with OK. If no row
 * is focused, OK shows a message and the form stays open. After the dialog returns, the caller
 * gets the voucher through GetSelectedDoc, which loads it again by the row's Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Helper;
using RATES.UI.ACC.Forms;
using RATES.UI.CRDT.Controls;

namespace RATES.UI.CRDT.Forms
{
    /// <summary>
    /// Picks the voucher whose credit codes are to be replaced: the logged-in user's unit's vouchers that have credit
    /// codes. OK with a voucher focused closes with OK; GetSelectedDoc then loads that voucher.
    /// </summary>
    public class frm_CRD_SelectT2ForReplace : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// ReLoadAndSetData fills this list through ref, and only then is it bound to the grid.
        /// </summary>
        List<DocListItem> data;

        public frm_CRD_SelectT2ForReplace()
        {
            InitializeComponent();
        }

        /// <summary>The voucher focused when OK was pressed, loaded; null when none was.</summary>
        public AccDoc GetSelectedDoc()
        {
            // Each call loads the voucher again through AccDoc.LoadById, so a caller that needs
            // one instance should keep the result.
            return SelectedItem == null ? null : AccDoc.LoadById(SelectedItem.Id);
        }

        /// <summary>The focused voucher of the list.</summary>
        public DocListItem SelectedItem { get; private set; }

        private void frm_CRD_SelectT2ForReplace_Load(object sender, EventArgs e)
        {
            // At design time nothing is loaded and the grid stays empty.
            if (!BELDEVAN.RUNTIME)
                return;
            try
            {
                frmAccDocList.DocListForCreatorObjec.ReLoadAndSetData(null, ref data, BELDEVAN.Client.LogedUserT3Id, DocStateTypes.HasT2, frmAccDocList.DoclistItemsT3.All);
                grvDocs.GridControl.DataSource = data;
            }
            catch (Exception err)
            {
                // If loading fails, the error is reported and the form stays open. When the
                // failure comes before the data source is assigned, the grid has no data source.
                CallSendError(err.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The row is taken when OK is pressed, not when the focus moves. SelectedItem is set
            // only here.
            SelectedItem = grvDocs.GetFocusedRow() as DocListItem;
            if (SelectedItem == null)
            {
                CallSendMessage("سندی انتخاب نشده است");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 36;
            this.pnlButtons.Name = "pnlButtons";
            this.btnOK.Location = new System.Drawing.Point(104, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(10, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOK, this.btnCancel });
            this.grvDocs = CrdtGrid.Create(this.pnlBase, "grdDocs", System.Windows.Forms.DockStyle.Fill, new[] { "Total" },
                "DocNoStr", "شماره سند", "Date", "تاريخ", "Detail", "شرح", "Total", "مبلغ");
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(600, 400);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "frm_CRD_SelectT2ForReplace";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب سند برای جايگزيني کد اعتبار";
            this.Load += new System.EventHandler(this.frm_CRD_SelectT2ForReplace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDocs;
    }
}
