// The missing RATES.UI.ACC.Forms.frm_DocPrintTypeSelector, written from its callers (the voucher editor, the
// print list, 053's cheque screen) and the BL's DocPrintOptions, which PrintAccDocs.ShowPreview takes.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.UI.ACC.RPT;
using TELVEVIO.UI.Forms;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// نوع چاپ سند: the print options of vouchers (non-cash only, the user's row order, merged rows, landscape),
    /// then the print preview.
    /// </summary>
    public class frm_DocPrintTypeSelector : BaseForm
    {
        private System.Windows.Forms.CheckBox chkNPrint;
        private System.Windows.Forms.CheckBox chkUserSort;
        private System.Windows.Forms.CheckBox chkMergMode;
        private System.Windows.Forms.CheckBox chkLandScape;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrint;

        public frm_DocPrintTypeSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new DocPrintOptions from the current check states on every read, so it must be
        /// read before the dialog is disposed. FormOwner is the dialog's Owner, which
        /// ShowDialog(owner) sets.
        /// </summary>
        public DocPrintOptions Options
        {
            get
            {
                return new DocPrintOptions()
                {
                    NPrint = chkNPrint.Checked,
                    UserSort = chkUserSort.Checked,
                    MergMode = chkMergMode.Checked,
                    DU_LandScape = chkLandScape.Checked,
                    FormOwner = Owner
                };
            }
        }

        public static void PrintDoc(BaseForm owner, AccDoc doc)
        {
            // A null voucher returns quietly, without showing the dialog.
            if (doc == null) return;
            PrintDoc(owner, new List<AccDoc>() { doc });
        }

        /// <summary>
        /// Each listed voucher is loaded by its id before printing.
        /// </summary>
        public static void PrintDoc(BaseForm owner, List<DocListItem> items)
        {
            // A null or empty list returns before any voucher is loaded or the dialog is shown.
            if (items == null || items.Count == 0) return;
            List<AccDoc> docs = new List<AccDoc>();
            foreach (DocListItem item in items)
            {
                AccDoc doc = AccDoc.LoadById(item.Id);
                // Ids that LoadById returns null for are dropped. If all are dropped, the dialog
                // still opens and the preview gets an empty list.
                if (doc != null) docs.Add(doc);
            }
            PrintDoc(owner, docs);
        }

        /// <summary>
        /// Both public overloads end here, so the dialog and preview code exist only once.
        /// </summary>
        static void PrintDoc(BaseForm owner, List<AccDoc> docs)
        {
            try
            {
                // Options is read inside the using block, while the form is still alive. Closing
                // the dialog any way other than btnPrint gives no OK, so no preview is shown.
                using (frm_DocPrintTypeSelector frm = new frm_DocPrintTypeSelector())
                    if (frm.ShowDialog(owner) == DialogResult.OK)
                        PrintAccDocs.ShowPreview(docs, frm.Options);
            }
            catch (Exception ex)
            {
                // Without an owner to report through, the exception goes back to the caller.
                if (owner == null) throw;
                owner.CallSendError(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK is what makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.chkNPrint = new System.Windows.Forms.CheckBox();
            this.chkUserSort = new System.Windows.Forms.CheckBox();
            this.chkMergMode = new System.Windows.Forms.CheckBox();
            this.chkLandScape = new System.Windows.Forms.CheckBox();
            this.btnPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnPrint);
            this.pnlBase.Controls.Add(this.chkLandScape);
            this.pnlBase.Controls.Add(this.chkMergMode);
            this.pnlBase.Controls.Add(this.chkUserSort);
            this.pnlBase.Controls.Add(this.chkNPrint);
            this.pnlBase.Size = new System.Drawing.Size(280, 150);
            // 
            // chkNPrint
            // 
            this.chkNPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNPrint.Name = "chkNPrint";
            this.chkNPrint.TabIndex = 0;
            this.chkNPrint.Text = "فقط رديف‌های غير نقدی";
            // 
            // chkUserSort
            // 
            this.chkUserSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkUserSort.Name = "chkUserSort";
            this.chkUserSort.TabIndex = 1;
            this.chkUserSort.Text = "به ترتيب رديف‌های کاربر";
            // 
            // chkMergMode
            // 
            this.chkMergMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkMergMode.Name = "chkMergMode";
            this.chkMergMode.TabIndex = 2;
            this.chkMergMode.Text = "ادغام رديف‌ها";
            // 
            // chkLandScape
            // 
            this.chkLandScape.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkLandScape.Name = "chkLandScape";
            this.chkLandScape.TabIndex = 3;
            this.chkLandScape.Text = "افقی";
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(280, 30);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frm_DocPrintTypeSelector
            // 
            this.AcceptButton = this.btnPrint;
            this.ClientSize = new System.Drawing.Size(280, 150);
            this.Name = "frm_DocPrintTypeSelector";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چاپ سند";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
