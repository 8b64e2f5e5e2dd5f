/*
 * Lists the salary-link server entries in a read-only grid and edits one of them in the text boxes
 * below it. The field current holds the entry being edited. Focusing a row copies that entry into
 * the boxes, and New clears both the boxes and current. Save copies the boxes back into current,
 * or into a fresh entry when current is null, writes it, and reloads. Reloading refocuses a grid
 * row and refills the boxes from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.PYRL.Controls
{
    /// <summary>
    /// The payroll servers the salary link reads from (server, user, password, table). The focused entry is edited
    /// in the boxes below the list, New starts an empty one, and Save writes it.
    /// </summary>
    public class UC_LINK_PRL_LinkConfiguration : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Grid data source; it stays null until the first load, and the Load handler checks that
        /// to load only once.
        /// </summary>
        List<SalaryRemoteConfiguration> data;
        /// <summary>
        /// The entry Save writes into; null means Save builds a new entry instead of overwriting
        /// one.
        /// </summary>
        SalaryRemoteConfiguration current;

        public UC_LINK_PRL_LinkConfiguration()
        {
            InitializeComponent();
        }

        void LoadData()
        {
            StartWaitCu();
            try
            {
                // A null result becomes an empty list, so the grid and the focused-row lookup
                // always get a list.
                data = SalaryRemoteConfiguration.LoadConfig() ?? new List<SalaryRemoteConfiguration>();
                grd.DataSource = data;
                // Refills the boxes from the row focused after binding; with no rows the lookup
                // yields null and the boxes are cleared.
                ShowCurrent(grv.GetFocusedRow() as SalaryRemoteConfiguration);
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        void ShowCurrent(SalaryRemoteConfiguration item)
        {
            current = item;
            txtServer.Text = item == null ? "" : item.RemoteServer;
            txtUser.Text = item == null ? "" : item.RemoteUser;
            txtPassword.Text = item == null ? "" : item.RemotePassword;
            txtTable.Text = item == null ? "" : item.TBLName;
        }

        private void UC_LINK_PRL_LinkConfiguration_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // Loads only at run time and only on the first Load, so showing the control again
            // keeps the list and whatever is typed in the boxes.
            if (BELDEVAN.RUNTIME && data == null)
                LoadData();
        }

        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowCurrent(grv.GetFocusedRow() as SalaryRemoteConfiguration);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing current makes the next Save create a new entry rather than change the one
            // that was focused.
            ShowCurrent(null);
            txtServer.Select();
        }

        void Save()
        {
            // The server is the only required field; user, password and table may be left empty.
            if (txtServer.Text.Trim().Length == 0)
            {
                CallSendError("نام سرور وارد نشده است");
                txtServer.Select();
                return;
            }
            SalaryRemoteConfiguration item = current ?? new SalaryRemoteConfiguration();
            item.RemoteServer = txtServer.Text.Trim();
            item.RemoteUser = txtUser.Text.Trim();
            // The password is kept exactly as typed, spaces included, while the other fields are
            // trimmed.
            item.RemotePassword = txtPassword.Text;
            item.TBLName = txtTable.Text.Trim();
            item.UserID = BELDEVAN.Client.IDofLogedUser;
            try
            {
                // Any count above zero counts as success, and only then is the list reloaded so
                // the saved entry appears in the grid.
                if (SalaryRemoteConfiguration.SaveConfig(item) > 0)
                {
                    CallObjectSaved();
                    LoadData();
                }
                else
                    CallSendError("تنظيمات ذخيره نشد");
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.RATableLayoutPanel tblEdit;
        private TextEdit_ txtServer, txtUser, txtPassword, txtTable;
        private DevExpress.XtraEditors.SimpleButton btnNew, btnSave;
        private GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are added by hand because AutoPopulateColumns is turned off; only these fields
        /// show.
        /// </summary>
        private void AddColumn(string fieldName, string caption)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.grv.Columns.AddField(fieldName);
            col.Caption = caption;
            col.Visible = true;
        }

        /// <summary>
        /// Places the caption one column to the right of its editor. With the 35/15 percent column
        /// pairs, each editor gets 35% and its label 15%. For example, column 2 puts the editor in
        /// column 2 and the label in column 3.
        /// </summary>
        private void AddEditor(int column, int row, string caption, Control editor, string name)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = caption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            editor.Dock = DockStyle.Fill;
            editor.Name = name;
            this.tblEdit.Controls.Add(label, column + 1, row);
            this.tblEdit.Controls.Add(editor, column, row);
        }

        private void InitializeComponent()
        {
            this.tblEdit = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtServer = new TextEdit_();
            this.txtUser = new TextEdit_();
            this.txtPassword = new TextEdit_();
            this.txtTable = new TextEdit_();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.tblEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.tblEdit);
            this.pnlBase.Size = new System.Drawing.Size(640, 400);
            // 
            // tblEdit
            // 
            this.tblEdit.ColumnCount = 4;
            this.tblEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tblEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tblEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tblEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.tblEdit.RowCount = 3;
            for (int i = 0; i < 3; i++)
                this.tblEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tblEdit.Dock = DockStyle.Bottom;
            this.tblEdit.Name = "tblEdit";
            this.tblEdit.Size = new System.Drawing.Size(640, 96);
            AddEditor(2, 0, "سرور", this.txtServer, "txtServer");
            AddEditor(0, 0, "جدول", this.txtTable, "txtTable");
            AddEditor(2, 1, "نام کاربري", this.txtUser, "txtUser");
            AddEditor(0, 1, "رمز", this.txtPassword, "txtPassword");
            this.txtPassword.Properties.PasswordChar = '*';
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.tblEdit.Controls.Add(this.btnNew, 1, 2);
            this.tblEdit.Controls.Add(this.btnSave, 0, 2);
            // 
            // grd
            // 
            this.grd.Dock = DockStyle.Fill;
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grv });
            // 
            // grv
            // 
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            AddColumn("RemoteServer", "سرور");
            AddColumn("RemoteUser", "نام کاربري");
            AddColumn("TBLName", "جدول");
            // 
            // UC_LINK_PRL_LinkConfiguration
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.LableText = "تنظيمات سرورهاي حقوق";
            this.MessageCode = "UC_LINK_PRL_LinkConfiguration";
            this.Name = "UC_LINK_PRL_LinkConfiguration";
            this.Size = new System.Drawing.Size(640, 400);
            this.Load += new EventHandler(this.UC_LINK_PRL_LinkConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.tblEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
