// The missing RATES.UI.ACC.Controls.UC_ACC_CheckOrDocumentData, written from its caller (the voucher editor's row of
// an account that takes cheques).
using System;
using System.ComponentModel;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// The number and date of a row's cheque, or of its document (deposit slip, bank transfer): SetDataType chooses
    /// which one the two editors show; No, Date and DateStr are those of the one shown, and the cheque's and the
    /// document's values are kept apart.
    /// </summary>
    public class UC_ACC_CheckOrDocumentData : TELVEVIO.UI.Controls.BaseControl
    {
        private System.Windows.Forms.GroupBox grpNo;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtNo;
        private System.Windows.Forms.GroupBox grpDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtDate;

        /// <summary>
        /// The editors show one pair live. The pair not shown lives only in these fields, while the
        /// shown pair's fields may lag behind the editors until Keep runs.
        /// </summary>
        bool isCheck;
        string checkNo = "", documentNo = "";
        string checkDate = "", documentDate = "";

        public UC_ACC_CheckOrDocumentData()
        {
            InitializeComponent();
            // This starts on the deposit-slip/document labels. Its Keep call stores the editors'
            // empty texts as the document's values.
            SetDataType(false, false);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCheck { get { return isCheck; } }

        /// <summary>
        /// Shows the cheque (isCheck) or the document: a bank transfer's (needBankTransfer) or a deposit slip's.
        /// </summary>
        public void SetDataType(bool needBankTransfer, bool isCheck)
        {
            // Keep runs while isCheck still has its old value, so the edits of the pair being
            // hidden are saved before the other pair is loaded. For example, a shown cheque number
            // "123" goes to checkNo, and the editors then show documentNo.
            Keep();
            this.isCheck = isCheck;
            // isCheck takes precedence, so needBankTransfer only chooses between the transfer
            // labels and the slip/document labels.
            grpNo.Text = isCheck ? "شماره چک" : needBankTransfer ? "شماره حواله" : "شماره فيش / مدرک";
            grpDate.Text = isCheck ? "تاريخ چک" : needBankTransfer ? "تاريخ حواله" : "تاريخ فيش / مدرک";
            txtNo.Text = isCheck ? checkNo : documentNo;
            txtDate.Text = isCheck ? checkDate : documentDate;
        }

        // The editors' values go to the cheque's or the document's, whichever they show.
        void Keep()
        {
            if (isCheck) { checkNo = txtNo.Text; checkDate = txtDate.Text; }
            else { documentNo = txtNo.Text; documentDate = txtDate.Text; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string No { get { return txtNo.Text; } set { txtNo.Text = value ?? ""; Keep(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DateStr { get { return txtDate.Text; } set { txtDate.Text = value ?? ""; Keep(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HSDate Date { get { return txtDate.ValidatedDateHS; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CheckNo
        {
            // Keep runs first so that text typed since the last switch is included when the cheque
            // is the pair shown.
            get { Keep(); return checkNo; }
            // The field is always updated, but the editor only changes if the cheque is shown;
            // otherwise the value appears at the next SetDataType with isCheck true.
            set { checkNo = value ?? ""; if (isCheck) txtNo.Text = checkNo; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HSDate CheckDate
        {
            get { Keep(); return HSDate.GetSafeFrom(checkDate); }
            // DateText turns a null date or the application's default date into an empty editor,
            // so a cheque without a date reads back through GetSafeFrom from empty text.
            set { checkDate = DateText(value); if (isCheck) txtDate.Text = checkDate; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DocumentNo
        {
            get { Keep(); return documentNo; }
            set { documentNo = value ?? ""; if (!isCheck) txtNo.Text = documentNo; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HSDate DocumentDate
        {
            get { Keep(); return HSDate.GetSafeFrom(documentDate); }
            set { documentDate = DateText(value); if (!isCheck) txtDate.Text = documentDate; }
        }

        // The application's default date is no date: the editor stays empty.
        static string DateText(HSDate date)
        {
            // Comparing the Miladi value with HSDate.DefaultDateTimeForAPP is what makes an unset
            // date show as blank instead of the default's text.
            return date == null || date.Miladi == HSDate.DefaultDateTimeForAPP ? "" : date.ToString();
        }

        public void SelectDateTxt()
        {
            txtDate.Focus();
            txtDate.SelectAll();
        }

        public override void DoDefaultSelection()
        {
            txtNo.Select();
        }

        private void InitializeComponent()
        {
            this.grpNo = new System.Windows.Forms.GroupBox();
            this.txtNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.grpDate = new System.Windows.Forms.GroupBox();
            this.txtDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.grpNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            this.grpDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grpDate);
            this.pnlBase.Controls.Add(this.grpNo);
            this.pnlBase.Size = new System.Drawing.Size(300, 46);
            // 
            // grpNo
            // 
            this.grpNo.Controls.Add(this.txtNo);
            this.grpNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpNo.Name = "grpNo";
            this.grpNo.Size = new System.Drawing.Size(150, 46);
            this.grpNo.TabIndex = 0;
            this.grpNo.TabStop = false;
            // 
            // txtNo
            // 
            this.txtNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNo.EnterMoveNextControl = true;
            this.txtNo.Name = "txtNo";
            this.txtNo.TabIndex = 0;
            // 
            // grpDate
            // 
            this.grpDate.Controls.Add(this.txtDate);
            this.grpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDate.Name = "grpDate";
            this.grpDate.TabIndex = 1;
            this.grpDate.TabStop = false;
            // 
            // txtDate
            // 
            this.txtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDate.EnterMoveNextControl = true;
            this.txtDate.Name = "txtDate";
            this.txtDate.TabIndex = 1;
            // 
            // UC_ACC_CheckOrDocumentData
            // 
            this.Name = "UC_ACC_CheckOrDocumentData";
            this.Size = new System.Drawing.Size(300, 46);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.grpNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            this.grpDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
