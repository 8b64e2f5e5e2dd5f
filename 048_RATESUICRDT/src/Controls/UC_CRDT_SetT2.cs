/*
 * Assigns credit codes to the rows of one accounting voucher and saves them. Moving the grid focus
 * loads the focused row's code into the picker. Picking a different code writes it onto that row,
 * refreshes the grid and recomputes the summary control, which shares the same voucher. Save calls
 * either the replace store or the plain store, depending on the mode chosen at construction. In
 * read-only mode the picker and Save are disabled, and picker changes are ignored.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.UI.ACC.Forms;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// The credit codes of a voucher's rows: the focused row takes the credit code picked, the summary below totals the
    /// rows by credit code, and Save stores the codes (AccDoc.SaveT2ForDoc, or SaveReplaceT2ForDoc when replacing the
    /// codes of a voucher). A read-only screen only shows them.
    /// </summary>
    public class UC_CRDT_SetT2 : TELVEVIO.UI.Controls.BaseControl
    {
        readonly AccDoc doc;
        readonly bool readOnly;
        readonly bool forReplace;

        /// <summary>
        /// With two arguments, an editable screen is titled as detection and a read-only one as a
        /// plain listing; replace mode is never used.
        /// </summary>
        public UC_CRDT_SetT2(AccDoc doc, bool readOnly)
            : this(doc, readOnly, !readOnly, false)
        {
        }

        /// <param name="docList">the voucher list the voucher was picked from</param>
        public UC_CRDT_SetT2(AccDoc doc, bool readOnly, frmAccDocList.DocListForCreatorObjec docList)
            : this(doc, readOnly, true, false)
        {
            DocList = docList;
        }

        public UC_CRDT_SetT2(AccDoc doc, bool readOnly, bool forDetect, bool forReplace)
        {
            this.doc = doc;
            this.readOnly = readOnly;
            this.forReplace = forReplace;
            InitializeComponent();
            // Replace wins over detect: forReplace true shows the replace title whatever forDetect
            // is. Only the title depends on forDetect.
            LableText = string.Format("{0} سند {1}", forReplace ? "جايگزيني کد اعتبار" : (forDetect ? "شناسائي كد اعتبار" : "كدهای اعتبار"), doc.DocNoStr);
            // The same flag also makes the selection handler return early, so a read-only screen
            // never changes rows even if the picker fires.
            t2Selector1.Enabled = btnSave.Enabled = !readOnly;
            // The grid and the summary read the same voucher, so the summary's refresh sees the
            // codes set on its rows.
            grvRows.GridControl.DataSource = doc.RowsLoaded;
            uC_CRDT_DocT2Summery1.Doc = doc;
        }

        /// <summary>The voucher list the voucher was picked from, when it was.</summary>
        public frmAccDocList.DocListForCreatorObjec DocList { get; private set; }

        /// <summary>The id of the voucher on the screen.</summary>
        public long DocInFormId()
        {
            return doc.Id;
        }

        private void grvRows_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            AccDocRow row = grvRows.GetFocusedRow() as AccDocRow;
            // The picker is set to the row's own code. The handler's id comparison means this echo
            // leaves the row unchanged.
            t2Selector1.SelectedItem = row == null ? null : row.T2;
        }

        private void t2Selector1_SelectedItemChanged(T2Selector control, RATES.BL.CRDT.T2 item)
        {
            AccDocRow row = grvRows.GetFocusedRow() as AccDocRow;
            // Clearing the picker (null) never removes a row's code; only a different non-null
            // code is written.
            if (readOnly || row == null || item == null || row.T2Id == item.Id)
                return;
            row.T2 = item;
            grvRows.GridControl.RefreshDataSource();
            uC_CRDT_DocT2Summery1.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            StartWaitCu();
            try
            {
                // forReplace, fixed at construction, picks the store call, and both calls get the
                // logged-in user's id.
                bool saved = forReplace ? doc.SaveReplaceT2ForDoc(BELDEVAN.Client.IDofLogedUser) : doc.SaveT2ForDoc(BELDEVAN.Client.IDofLogedUser);
                if (saved)
                {
                    CallObjectSaved();
                    CallSendMessage("كدهای اعتبار سند ثبت شد");
                }
            }
            catch (Exception err)
            {
                CallSendError(err.Message);
            }
            finally
            {
                StopWaitCu();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.t2Selector1 = new RATES.UI.CRDT.Controls.T2Selector();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.uC_CRDT_DocT2Summery1 = new RATES.UI.CRDT.Controls.UC_CRDT_DocT2Summery();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the focused row's credit code and Save
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 50;
            this.pnlTop.Name = "pnlTop";
            this.t2Selector1.Location = new System.Drawing.Point(200, 2);
            this.t2Selector1.Name = "t2Selector1";
            this.t2Selector1.Size = new System.Drawing.Size(500, 45);
            this.t2Selector1.WhitZeros = true;
            this.t2Selector1.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2Selector.SelectedItemChangedHandeler(this.t2Selector1_SelectedItemChanged);
            this.btnSave.Location = new System.Drawing.Point(10, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.t2Selector1, this.btnSave });
            // 
            // uC_CRDT_DocT2Summery1
            // 
            this.uC_CRDT_DocT2Summery1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uC_CRDT_DocT2Summery1.Height = 160;
            this.uC_CRDT_DocT2Summery1.Name = "uC_CRDT_DocT2Summery1";
            // 
            // pnlBase
            // 
            this.grvRows = CrdtGrid.Create(this.pnlBase, "grdRows", System.Windows.Forms.DockStyle.Fill, new[] { "Bed", "Bes" },
                "RowNo", "رديف", "CodeCode", "كد حساب", "CodeName", "نام حساب", "Detail", "شرح", "Bed", "بدهكار", "Bes", "بستانكار",
                "T2Code", "كد اعتبار");
            this.grvRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvRows_FocusedRowChanged);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.uC_CRDT_DocT2Summery1);
            this.pnlBase.Size = new System.Drawing.Size(720, 480);
            // 
            // UC_CRDT_SetT2
            // 
            this.MessageCode = "UC_CRDT_SetT2";
            this.Name = "UC_CRDT_SetT2";
            this.Size = new System.Drawing.Size(720, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private RATES.UI.CRDT.Controls.T2Selector t2Selector1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private RATES.UI.CRDT.Controls.UC_CRDT_DocT2Summery uC_CRDT_DocT2Summery1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRows;
    }
}
