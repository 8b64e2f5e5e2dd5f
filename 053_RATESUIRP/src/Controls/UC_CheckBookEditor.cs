/*
 * Manages the cheque books of a bank account. Picking an account resets everything below it: the
 * book list, the cheque list, the unit's format ids and the entry fields. Picking a book shows its
 * cheques and loads its values into the fields. The field _EditingBook, set only through
 * SetBookToForm, decides whether SaveBook builds a new book or changes a copy of the chosen one.
 * After a save the list is reloaded, and the stored book is selected again and becomes the one
 * being edited.
 */
using System;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.RP;

namespace RATES.UI.RP.Controls
{
    /// <summary>
    /// Registers and edits the cheque books of a bank account (the main form's "معرفي/ويرايش دسته‌چک"): the account is
    /// picked in a BankSelector, its books are listed by UC_BankCheckBookList and the cheques of the chosen book by
    /// UC_CheckBookChecks. A new book, or the chosen one, takes its first and last serial, serial text and cheque format
    /// (one of the unit's, by id; a new book starts on the unit's last) here; the database gives a saved book its unused
    /// cheques. Double-clicking a cheque that is on a voucher asks the host to open that voucher (OpenDocCalled).
    /// </summary>
    public class UC_CheckBookEditor : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// docId is the DocId of the double-clicked cheque, which is always at least 1 when the
        /// event is raised.
        /// </summary>
        public delegate void OpenDocCalledHandeler(UC_CheckBookEditor control, long docId);

        /// <summary>
        /// Occures when a cheque used on a voucher is double-clicked: the host opens the voucher
        /// </summary>
        public event OpenDocCalledHandeler OpenDocCalled;

        /// <summary>The book being edited; null while a new one is entered.</summary>
        CheckBook _EditingBook;

        public UC_CheckBookEditor()
        {
            InitializeComponent();
            // The entry group stays disabled until an account is picked.
            EditMode(false);
        }

        /// <summary>The account whose books are shown.</summary>
        public BankAccounts Bank
        {
            get { return bankSelector1.SelectedItem; }
            set { bankSelector1.SelectedItem = value; }
        }

        public CheckBook SelectedCheckBook
        {
            get { return uC_CheckBooks.SelectedItem; }
        }

        private void EditMode(bool set)
        {
            // grpBook holds the fields and the Save, New and Print buttons, so all of them are
            // switched together.
            grpBook.Enabled = set;
        }

        /// <summary>Shows a book's serials and format in the entry fields, or empties them for a new book.</summary>
        private void SetBookToForm(CheckBook book)
        {
            _EditingBook = book;
            // The combo's items are format ids. With 3 formats a new book gets Items[2], and with
            // none it gets no format.
            int formats = cmbCheckPic.Properties.Items.Count;
            if (book == null)
                cmbCheckPic.SelectedItem = formats > 0 ? cmbCheckPic.Properties.Items[formats - 1] : null;
            else
                cmbCheckPic.SelectedItem = book.CpsId > 0 ? (object)book.CpsId : null;
            txtFromSerial.Text = book == null ? "" : book.FromSerial.ToString();
            txtToSerial.Text = book == null ? "" : book.ToSerial.ToString();
            txtSerialText.Text = book == null ? "" : book.SerialText;
            // The header uses the book's stored first and last cheque serials, not the values in
            // the fields.
            grpBook.Text = book == null ? "دسته چک جديد" : "دسته چک " + book.FirstCheckSerial + " تا " + book.LastCheckSerial;
        }

        /// <summary>
        /// Saves the entered book for the selected account and shows it with its cheques. The first serial must be
        /// given and the last may not be below it.
        /// </summary>
        public bool SaveBook()
        {
            if (Bank == null)
                throw new Exception("ابتدا حساب بانکي را انتخاب کنيد");
            // Equal serials are accepted; for example 100 to 100 makes a one-cheque book, while
            // 100 to 99 is refused.
            long fromSerial = txtFromSerial.ValueInt64, toSerial = txtToSerial.ValueInt64;
            if (fromSerial < 1)
            {
                // The bad field gets focus before the throw, and btnSave_Click shows the message.
                txtFromSerial.Select();
                throw new Exception("سريال اول دسته چک وارد نشده است");
            }
            if (toSerial < fromSerial)
            {
                txtToSerial.Select();
                throw new Exception("سريال آخر دسته چک نمي\u200Cتواند کمتر از سريال اول آن باشد");
            }
            // Edits go to a copy, so a refused save leaves the listed book as it was.
            CheckBook book = _EditingBook == null ? new CheckBook(BELDEVAN.Client.LogedUserT3Id, Bank.Id) : _EditingBook.CloneSimple() as CheckBook;
            book.FromSerial = fromSerial;
            book.ToSerial = toSerial;
            book.SerialText = txtSerialText.Text.Trim();
            // With no format chosen, SetCheckPic is not called, so the book keeps whatever format
            // it already has.
            int? cpsId = cmbCheckPic.SelectedItem as int?;
            if (cpsId != null)
                book.SetCheckPic(CheckPicAndSets.GetById(cpsId.Value, book.T3Id));
            // When nothing needs storing, this returns true without reloading, so the caller still
            // reports a save.
            if (!book.MustSave)
                return true;
            // On a refused save the typed values stay in the fields and SaveBook itself shows no
            // message.
            if (!book.Save(BELDEVAN.Client.IDofLogedUser))
                return false;
            // The list is reloaded so that it shows the book as stored, with the cheques the
            // database gives it. The book is then looked up again by Id.
            uC_CheckBooks.RefreshData();
            CheckBook saved = uC_CheckBooks.CheckBooksOfBankSafeData.Find(x => x.Id == book.Id);
            uC_CheckBooks.SelectedItem = saved;
            // The stored book becomes _EditingBook, so the next Save edits it instead of creating
            // a second book.
            SetBookToForm(saved);
            return true;
        }

        private void bankSelector1_SelectedItemChanged(BankSelector control, BankAccounts item)
        {
            // StopWaitCu follows the catch, so the wait state ends even when a step fails.
            this.StartWaitCu();
            try
            {
                uC_CheckBooks.Bank = item;
                uC_Checks.CheckBook = null;
                cmbCheckPic.Properties.Items.Clear();
                // Formats are reloaded before SetBookToForm(null), so a new book defaults to the
                // last id of this fresh list.
                cmbCheckPic.Properties.Items.AddRange(CheckPicAndSets.GetAllIds(BELDEVAN.Client.LogedUserT3Id));
                SetBookToForm(null);
                // Clearing the account disables entry, because SaveBook needs an account.
                EditMode(item != null);
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            this.StopWaitCu();
        }

        private void uC_CheckBooks_SelectedItemChanged(UC_BankCheckBookList control, CheckBook item)
        {
            this.StartWaitCu();
            try
            {
                uC_Checks.CheckBook = item;
                // When the selection is cleared (item is null), the fields return to new-book
                // entry.
                SetBookToForm(item);
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            this.StopWaitCu();
        }

        private void uC_Checks_GrvDoubleCliked(UC_CheckBookChecks control)
        {
            Check check = control.SelectedItem;
            // Only cheques that already sit on a voucher (DocId at least 1) are passed on, and
            // only when the host has subscribed.
            if (check == null || check.DocId < 1 || OpenDocCalled == null)
                return;
            OpenDocCalled(this, check.DocId);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The list selection and the cheques shown are left as they are; only the next Save
            // changes, since it will create a book.
            SetBookToForm(null);
            txtFromSerial.Select();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation and save errors arrive as exceptions and are shown here; a false
                // result shows nothing.
                if (SaveBook())
                    CallObjectSaved();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            uC_Checks.PrintList();
        }

        #region Designer Code

        private System.ComponentModel.IContainer components = null;
        private BankSelector bankSelector1;
        private DevExpress.XtraEditors.SplitContainerControl splitLists;
        private UC_BankCheckBookList uC_CheckBooks;
        private UC_CheckBookChecks uC_Checks;
        private GroupBox grpBook;
        private TableLayoutPanel tlBook;
        private Label lblFromSerial;
        private Label lblToSerial;
        private Label lblSerialText;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtFromSerial;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtToSerial;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtSerialText;
        private Label lblCheckPic;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCheckPic;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnNew;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bankSelector1 = new RATES.UI.RP.Controls.BankSelector();
            this.splitLists = new DevExpress.XtraEditors.SplitContainerControl();
            this.uC_CheckBooks = new RATES.UI.RP.Controls.UC_BankCheckBookList();
            this.uC_Checks = new RATES.UI.RP.Controls.UC_CheckBookChecks();
            this.grpBook = new System.Windows.Forms.GroupBox();
            this.tlBook = new System.Windows.Forms.TableLayoutPanel();
            this.lblFromSerial = new System.Windows.Forms.Label();
            this.lblToSerial = new System.Windows.Forms.Label();
            this.lblSerialText = new System.Windows.Forms.Label();
            this.txtFromSerial = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.txtToSerial = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.txtSerialText = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.lblCheckPic = new System.Windows.Forms.Label();
            this.cmbCheckPic = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNew = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.grpBook.SuspendLayout();
            this.tlBook.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitLists);
            this.pnlBase.Controls.Add(this.grpBook);
            this.pnlBase.Controls.Add(this.bankSelector1);
            this.pnlBase.Size = new System.Drawing.Size(760, 480);
            // 
            // bankSelector1
            // 
            this.bankSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bankSelector1.LableText = "انتخاب بانك";
            this.bankSelector1.MessageCode = "انتخاب بانك";
            this.bankSelector1.Name = "bankSelector1";
            this.bankSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bankSelector1.Size = new System.Drawing.Size(760, 45);
            this.bankSelector1.TabIndex = 0;
            this.bankSelector1.TextHeader = "حساب بانكي";
            this.bankSelector1.SelectedItemChanged += new RATES.UI.RP.Controls.BankSelector.SelectedItemChangedHandeler(this.bankSelector1_SelectedItemChanged);
            // 
            // grpBook
            // 
            this.grpBook.Controls.Add(this.tlBook);
            this.grpBook.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBook.Name = "grpBook";
            this.grpBook.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpBook.Size = new System.Drawing.Size(760, 105);
            this.grpBook.TabIndex = 1;
            this.grpBook.TabStop = false;
            this.grpBook.Text = "دسته چک جديد";
            // 
            // tlBook
            // 
            this.tlBook.ColumnCount = 6;
            this.tlBook.RowCount = 3;
            this.tlBook.Controls.Add(this.lblFromSerial, 0, 0);
            this.tlBook.Controls.Add(this.txtFromSerial, 1, 0);
            this.tlBook.Controls.Add(this.lblToSerial, 2, 0);
            this.tlBook.Controls.Add(this.txtToSerial, 3, 0);
            this.tlBook.Controls.Add(this.lblSerialText, 4, 0);
            this.tlBook.Controls.Add(this.txtSerialText, 5, 0);
            this.tlBook.Controls.Add(this.lblCheckPic, 0, 1);
            this.tlBook.Controls.Add(this.cmbCheckPic, 1, 1);
            this.tlBook.Controls.Add(this.btnSave, 1, 2);
            this.tlBook.Controls.Add(this.btnNew, 3, 2);
            this.tlBook.Controls.Add(this.btnPrint, 5, 2);
            this.tlBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlBook.Name = "tlBook";
            // 
            // lblFromSerial
            // 
            this.lblFromSerial.AutoSize = true;
            this.lblFromSerial.Name = "lblFromSerial";
            this.lblFromSerial.Text = "از سريال:";
            // 
            // txtFromSerial
            // 
            this.txtFromSerial.Name = "txtFromSerial";
            this.txtFromSerial.Size = new System.Drawing.Size(110, 20);
            this.txtFromSerial.TabIndex = 0;
            // 
            // lblToSerial
            // 
            this.lblToSerial.AutoSize = true;
            this.lblToSerial.Name = "lblToSerial";
            this.lblToSerial.Text = "تا سريال:";
            // 
            // txtToSerial
            // 
            this.txtToSerial.Name = "txtToSerial";
            this.txtToSerial.Size = new System.Drawing.Size(110, 20);
            this.txtToSerial.TabIndex = 1;
            // 
            // lblSerialText
            // 
            this.lblSerialText.AutoSize = true;
            this.lblSerialText.Name = "lblSerialText";
            this.lblSerialText.Text = "سري:";
            // 
            // txtSerialText
            // 
            this.txtSerialText.Name = "txtSerialText";
            this.txtSerialText.Size = new System.Drawing.Size(110, 20);
            this.txtSerialText.TabIndex = 2;
            // 
            // lblCheckPic
            // 
            this.lblCheckPic.AutoSize = true;
            this.lblCheckPic.Name = "lblCheckPic";
            this.lblCheckPic.Text = "فرمت چک:";
            // 
            // cmbCheckPic
            // 
            this.cmbCheckPic.Name = "cmbCheckPic";
            this.cmbCheckPic.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCheckPic.Size = new System.Drawing.Size(110, 20);
            this.cmbCheckPic.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ثبت دسته چک";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 23);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "دسته چک جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "چاپ فهرست چک‌ها";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // splitLists
            // 
            this.splitLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitLists.Name = "splitLists";
            this.splitLists.Panel1.Controls.Add(this.uC_CheckBooks);
            this.splitLists.Panel2.Controls.Add(this.uC_Checks);
            this.splitLists.SplitterPosition = 330;
            this.splitLists.TabIndex = 2;
            // 
            // uC_CheckBooks
            // 
            this.uC_CheckBooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CheckBooks.LableText = "";
            this.uC_CheckBooks.MessageCode = "ليست دسته چک‌ها";
            this.uC_CheckBooks.Name = "uC_CheckBooks";
            this.uC_CheckBooks.SelectedItemChanged += new RATES.UI.RP.Controls.UC_BankCheckBookList.SelectedItemChangedHandeler(this.uC_CheckBooks_SelectedItemChanged);
            // 
            // uC_Checks
            // 
            this.uC_Checks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Checks.LableText = "";
            this.uC_Checks.MessageCode = "ليست چک‌ها";
            this.uC_Checks.Name = "uC_Checks";
            this.uC_Checks.GrvDoubleCliked += new RATES.UI.RP.Controls.UC_CheckBookChecks.GrvDoubleClikHandler(this.uC_Checks_GrvDoubleCliked);
            // 
            // UC_CheckBookEditor
            // 
            this.LableText = "معرفي/ويرايش دسته\u200Cچک";
            this.MessageCode = "معرفي/ويرايش دسته\u200Cچک";
            this.Name = "UC_CheckBookEditor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(760, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tlBook.ResumeLayout(false);
            this.tlBook.PerformLayout();
            this.grpBook.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer Code
    }
}
