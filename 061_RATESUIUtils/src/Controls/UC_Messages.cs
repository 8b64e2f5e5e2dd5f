// The messages screen that the main form's menu names ("ارسال پيام" nv_SYS_iSendMessages, "نمايش پيام‌ها"
// nv_SYS_iShowMessages) and the code does not hold: written over the messages' BL (MessageORG) and their window
// (frmShowMessage).
using System;
using System.Collections.Generic;
using RATES.BL;
using RATES.BL.Helper;
using RATES.UI.Utils.Forms;

namespace RATES.UI.Utils.Controls
{
    /// <summary>
    /// The messages of the working year. To send (forSend): a message (number, subject, text) to one unit, or to
    /// every unit when none is picked, and the year's messages, which can be deleted. To read: the messages to the
    /// logged-in user's unit. A message opens in frmShowMessage.
    /// </summary>
    public class UC_Messages : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Fixed at construction: it picks which messages RefreshData loads and whether the send
        /// panel and delete button are shown.
        /// </summary>
        readonly bool forSend;
        /// <summary>
        /// Never null: it starts empty and RefreshData replaces a null load with an empty list, so
        /// the grid always binds to a list.
        /// </summary>
        List<MessageORG> messages = new List<MessageORG>();

        /// <summary>
        /// The parameterless constructor opens the screen in reading mode.
        /// </summary>
        public UC_Messages()
            : this(false)
        {
        }

        public UC_Messages(bool forSend)
        {
            this.forSend = forSend;
            InitializeComponent();
            // These visibility settings come after InitializeComponent, because the panel and
            // button exist only once it has run.
            pnlSend.Visible = forSend;
            btnDelete.Visible = forSend;
            LableText = forSend ? "ارسال پيام" : "نمايش پيام‌ها";
        }

        void RefreshData()
        {
            // In sending mode this loads all of the working year's messages. In reading mode it
            // loads only those for the logged-in user's unit, whose id is passed as a string.
            messages = (forSend ? MessageORG.Load(BELDEVAN.Client.CurrenClientYear)
                : MessageORG.Load_Unit(BELDEVAN.Client.CurrenClientYear, BELDEVAN.Client.LogedUserT3Id.ToString())) ?? new List<MessageORG>();
            grvList.GridControl.DataSource = messages;
            grvList.GridControl.RefreshDataSource();
        }

        void Send()
        {
            // Only the subject and text are required; the number may stay empty. Whitespace-only
            // input counts as empty.
            if (txtSubject.Text.Trim() == "" || txtText.Text.Trim() == "")
            {
                CallSendAlert("موضوع و متن پيام را وارد کنيد");
                return;
            }
            // When no unit is picked, t3Id is stored as an empty string. The date comes from
            // BELDEVAN.DSRealDate, not from the local clock.
            MessageORG.Messagesave(new MessageORG
            {
                Number = txtNumber.Text.Trim(),
                Date = BELDEVAN.DSRealDate,
                t3Id = t3Selector1.SelectedItem == null ? "" : t3Selector1.SelectedItem.Id.ToString(),
                Subject = txtSubject.Text.Trim(),
                Text = txtText.Text.Trim(),
                UserId = BELDEVAN.Client.IDofLogedUser,
                Years = BELDEVAN.Client.CurrenClientYear
            });
            CallSendMessage("پيام ارسال شد");
            // The inputs are cleared only after the save returns, and the reload then puts the new
            // message in the grid.
            txtNumber.Text = txtSubject.Text = txtText.Text = "";
            RefreshData();
        }

        void DeleteMessage()
        {
            MessageORG message = grvList.GetFocusedRow() as MessageORG;
            // Nothing happens if no row is focused or if the user declines the confirmation, which
            // names the message's subject.
            if (message == null || !CallCanDelete(message.Subject))
                return;
            // The row is deleted by Id, and the grid is reloaded so it no longer shows it.
            MessageORG.Delete(message.Id);
            RefreshData();
        }

        void ShowMessage()
        {
            MessageORG message = grvList.GetFocusedRow() as MessageORG;
            if (message != null)
                frmShowMessage.ShowForm(FindForm(), message);
        }

        private void UC_Messages_Load(object sender, EventArgs e)
        {
            // Data is loaded only when BELDEVAN.RUNTIME is true.
            if (!BELDEVAN.RUNTIME) return;
            // The first load goes through the same button wrapper as the refresh button.
            DoOnButtonControlClick(btnRefresh, RefreshData);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, RefreshData);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSend, Send);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDelete, DeleteMessage);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShow, ShowMessage);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlSend is added after pnlButtons, so as top-docked panels it sits above them. The grid
        /// columns are given as field name and caption pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSend = new System.Windows.Forms.Panel();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.t3Selector1 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.txtText = new DevExpress.XtraEditors.MemoEdit();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSend: the message to send (number, subject, unit, text)
            // 
            this.pnlSend.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSend.Height = 150;
            this.pnlSend.Name = "pnlSend";
            this.txtNumber.Location = new System.Drawing.Point(480, 6);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(120, 21);
            this.txtNumber.ToolTip = "شماره";
            this.txtSubject.Location = new System.Drawing.Point(180, 6);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(290, 21);
            this.txtSubject.ToolTip = "موضوع";
            this.t3Selector1.Location = new System.Drawing.Point(10, 2);
            this.t3Selector1.Name = "t3Selector1";
            this.t3Selector1.Size = new System.Drawing.Size(160, 45);
            this.txtText.Location = new System.Drawing.Point(180, 34);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(420, 80);
            this.txtText.ToolTip = "متن پيام";
            this.btnSend.Location = new System.Drawing.Point(10, 90);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(87, 23);
            this.btnSend.Text = "ارسال";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.pnlSend.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtNumber, this.txtSubject, this.t3Selector1, this.txtText, this.btnSend });
            // 
            // pnlButtons: reload, open the message, delete it
            // 
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Height = 32;
            this.pnlButtons.Name = "pnlButtons";
            this.btnRefresh.Location = new System.Drawing.Point(10, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(87, 23);
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnShow.Location = new System.Drawing.Point(104, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(87, 23);
            this.btnShow.Text = "نمايش پيام";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnDelete.Location = new System.Drawing.Point(198, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 23);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnRefresh, this.btnShow, this.btnDelete });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "Number", "شماره", "ShamsiDate", "تاريخ", "Subject", "موضوع", "T3Name", "واحد");
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Controls.Add(this.pnlSend);
            this.pnlBase.Size = new System.Drawing.Size(620, 420);
            this.MessageCode = "UC_Messages";
            this.Name = "UC_Messages";
            this.Size = new System.Drawing.Size(620, 420);
            this.Load += new System.EventHandler(this.UC_Messages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlSend;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector1;
        private DevExpress.XtraEditors.MemoEdit txtText;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        /// <summary>
        /// Its GridControl receives the messages list as its data source in RefreshData.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
