/*
 * Shows one voucher and its rows and lets the user grant the cheque-issue permit. The voucher
 * given to the constructor is fixed for the control's life. Load binds its rows to the grid. The
 * confirm button asks first, then calls ConfirmDoc; on success it reports the save and closes.
 * With a null voucher the caption and rows stay empty and ConfirmDoc returns false.
 */
using System;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.RP.Controls
{
    /// <summary>
    /// The cheque-issue permit of a voucher (the main form's "مجوز صدور چک"): shows a voucher waiting for the permit
    /// with its rows, and Confirm sends it on (AccDoc.ConfirmForCheck) to the cheque issuing step and closes.
    /// </summary>
    public class UC_AccDocConfirmForCheck : TELVEVIO.UI.Controls.BaseControl
    {
        private readonly AccDoc _Doc;

        public UC_AccDocConfirmForCheck(AccDoc doc)
        {
            InitializeComponent();
            _Doc = doc;
            // A null voucher leaves the caption and the label text unset.
            if (doc != null)
            {
                // The main form tells screens of one voucher apart by this text.
                this.LableText = "مجوز صدور چک براي سند با شناسه توليد:" + doc.Id.ToString();
                lblDoc.Text = string.Format("سند {0}   تاريخ: {1}   شرح: {2}", doc.Id, doc.UserDateStr, doc.Detail);
            }
        }

        public AccDoc Doc
        {
            get { return _Doc; }
        }

        private void UC_AccDocConfirmForCheck_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME || _Doc == null)
                return;
            try
            {
                // Rows are bound on Load rather than in the constructor, so nothing is read in the
                // designer. A failure is reported and leaves the grid empty.
                grdRows.DataSource = _Doc.RowsLoaded;
                grvRows.RefreshData();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        /// <summary>Gives the voucher its permit; false when the server did not move it on.</summary>
        public bool ConfirmDoc()
        {
            // Public, so a caller can give the permit without the button; it returns false without
            // calling the server when there is no voucher.
            if (_Doc == null)
                return false;
            return _Doc.ConfirmForCheck(BELDEVAN.Client.IDofLogedUser);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent unless the user answers yes.
                if (!CallQuesstion("آيا مجوز صدور چک براي سند با شناسه " + _Doc.Id + " داده شود؟"))
                    return;
                if (ConfirmDoc())
                {
                    CallObjectSaved();
                    // The screen closes only on success; on false it stays open with a general
                    // failure message so the user can try again.
                    Close();
                }
                else
                    CallSendError("عمليات مورد نظر انجام نشد");
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Designer Code

        private System.ComponentModel.IContainer components = null;
        private Label lblDoc;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdRows;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRows;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfirm;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only column bound to field and shown at position index; its name is "col"
        /// plus the field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn NewColumn(string field, string caption, int index)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.Caption = caption;
            col.FieldName = field;
            col.Name = "col" + field;
            col.OptionsColumn.AllowEdit = false;
            col.Visible = true;
            col.VisibleIndex = index;
            return col;
        }

        /// <summary>
        /// Docking is laid out in reverse order of adding, so grdRows, added first, fills what
        /// remains after the top label and the bottom button panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDoc = new Label();
            this.grdRows = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirm = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRows)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdRows);
            this.pnlBase.Controls.Add(this.lblDoc);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(700, 400);
            // 
            // lblDoc
            // 
            this.lblDoc.Dock = DockStyle.Top;
            this.lblDoc.Name = "lblDoc";
            this.lblDoc.Size = new System.Drawing.Size(700, 24);
            this.lblDoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdRows
            // 
            this.grdRows.Dock = DockStyle.Fill;
            this.grdRows.MainView = this.grvRows;
            this.grdRows.Name = "grdRows";
            this.grdRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvRows });
            // 
            // grvRows
            // 
            this.grvRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                NewColumn("RowNo", "رديف", 0), NewColumn("CodeCode", "کد حساب", 1), NewColumn("CodeFullName", "نام حساب", 2),
                NewColumn("T1FullName", "تفصيل 1", 3), NewColumn("Detail", "شرح", 4), NewColumn("TotalBed", "بدهکار", 5),
                NewColumn("TotalBes", "بستانکار", 6) });
            this.grvRows.GridControl = this.grdRows;
            this.grvRows.Name = "grvRows";
            this.grvRows.OptionsView.ShowGroupPanel = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnConfirm);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(700, 36);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Dock = DockStyle.Right;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(140, 36);
            this.btnConfirm.Text = "تاييد مجوز صدور چک";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = DockStyle.Left;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 36);
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // UC_AccDocConfirmForCheck
            // 
            this.MessageCode = "مجوز صدور چک";
            this.Name = "UC_AccDocConfirmForCheck";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new System.Drawing.Size(700, 400);
            this.Load += new EventHandler(this.UC_AccDocConfirmForCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRows)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer Code
    }
}
