/*
 * Edits the posting accounts of the payroll items. LoadData binds the items to a read-only grid,
 * and focusing a row copies its account codes and sum flags into the boxes below. Apply resolves
 * the typed codes through the BL and sets them on the focused item only. Save attempts a save on
 * every item, then reloads the list from the database.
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
    /// The accounts each payroll item posts to (debit and credit account codes, head-office and province details
    /// of each, and whether each side is posted as one sum). The codes of the focused item are typed below the list
    /// and applied to it; Save writes the changed items.
    /// </summary>
    public class UC_LINK_PRL_BaseCode : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Bound to the grid and null until the first load. Save does nothing while it is null.
        /// </summary>
        List<SalaryBaseCode> data;

        public UC_LINK_PRL_BaseCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when no row is focused.
        /// </summary>
        SalaryBaseCode Focused { get { return grv.GetFocusedRow() as SalaryBaseCode; } }

        void LoadData()
        {
            StartWaitCu();
            try
            {
                // A null result from the BL becomes an empty list, so the grid and Save never see
                // null.
                data = SalaryBaseCode.LoadSalaryBaseCode() ?? new List<SalaryBaseCode>();
                grd.DataSource = data;
                grv.BestFitColumns();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            // Placed after the catch, so the wait cursor stops whether or not loading failed.
            StopWaitCu();
        }

        private void UC_LINK_PRL_BaseCode_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // Loads only at run time and only once. Later reloads come from the refresh button or
            // from Save.
            if (BELDEVAN.RUNTIME && data == null)
                LoadData();
        }

        private void grv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SalaryBaseCode item = Focused;
            // The four detail boxes are not refilled here. They keep whatever was typed last, and
            // Apply sets any non-empty one on the newly focused row.
            txtBedCode.Text = item == null ? "" : item.BedCodeCode;
            txtBesCode.Text = item == null ? "" : item.BesCodeCode;
            chkBedForceSUM.Checked = item != null && item.BedForceSUM;
            chkBesForceSUM.Checked = item != null && item.BesForceSUM;
        }

        /// <summary>The detail of a code typed in a box, or null for an empty box; an unknown code is an error.</summary>
        T1 T1Of(TextEdit_ box)
        {
            // An empty box returns null. A code that is not found throws, and the caller shows the
            // message.
            if (box.Text.Trim().Length == 0) return null;
            // The code is looked up within the logged-in user's T3Id.
            T1 t1 = T1.LoadByCode(BELDEVAN.Client.LogedUserT3Id, box.Text.Trim());
            if (t1 == null) throw new Exception("کد تفصيل \"" + box.Text.Trim() + "\" يافت نشد");
            return t1;
        }

        AccCode CodeOf(TextEdit_ box)
        {
            if (box.Text.Trim().Length == 0) return null;
            AccCode code = AccCode.LoadByCode(box.Text.Trim());
            if (code == null) throw new Exception("کد حساب \"" + box.Text.Trim() + "\" يافت نشد");
            return code;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            SalaryBaseCode item = Focused;
            if (item == null) return;
            try
            {
                // An empty account-code box passes null and so clears that code. An empty detail
                // box is skipped instead, so the item keeps its current detail.
                item.SetBedCode(CodeOf(txtBedCode));
                // Settings are applied one by one. If the credit code is unknown, the debit code
                // set just above stays set, and the detail boxes and sum flags below are not
                // applied.
                item.SetBesCode(CodeOf(txtBesCode));
                if (txtSetadT1Bed.Text.Trim().Length > 0) item.T1SetadBedSet(T1Of(txtSetadT1Bed));
                if (txtOstanT1Bed.Text.Trim().Length > 0) item.T1OstanBedSet(T1Of(txtOstanT1Bed));
                if (txtSetadT1Bes.Text.Trim().Length > 0) item.T1SetadBesSet(T1Of(txtSetadT1Bes));
                if (txtOstanT1Bes.Text.Trim().Length > 0) item.T1OstanBesSet(T1Of(txtOstanT1Bes));
                item.BedForceSUM = chkBedForceSUM.Checked;
                item.BesForceSUM = chkBesForceSUM.Checked;
                // The grid is not editable, so it must be refreshed to show the values that were
                // changed in code.
                grv.RefreshData();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        void Save()
        {
            if (data == null) return;
            StartWaitCu();
            try
            {
                bool all = true;
                foreach (SalaryBaseCode item in data)
                    all &= item.Save(BELDEVAN.Client.IDofLogedUser);
                if (all)
                    CallObjectSaved();
                else
                    CallSendError("تنظيمات برخي اقلام ذخيره نشد");
                // The list is reloaded after a partial failure too, so applied values that failed
                // to save are replaced by what is stored.
                LoadData();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, LoadData);
        }

        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.RATableLayoutPanel tblEdit;
        private TextEdit_ txtBedCode, txtBesCode, txtSetadT1Bed, txtOstanT1Bed, txtSetadT1Bes, txtOstanT1Bes;
        private DevExpress.XtraEditors.CheckEdit chkBedForceSUM, chkBesForceSUM;
        private DevExpress.XtraEditors.SimpleButton btnApply, btnSave, btnRefresh;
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

        private void AddColumn(string fieldName, string caption)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.grv.Columns.AddField(fieldName);
            col.Caption = caption;
            // AutoPopulateColumns is off, so only the columns added here are shown.
            col.Visible = true;
        }

        private void AddEditor(int column, int row, string caption, Control editor, string name)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = caption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            editor.Dock = DockStyle.Fill;
            editor.Name = name;
            this.tblEdit.Controls.Add(label, column + 1, row);
            // The label sits in the column to the right of its editor. With columns of 22% and 11%
            // in three pairs, editors land in columns 0, 2 and 4, and their labels in 1, 3 and 5.
            this.tblEdit.Controls.Add(editor, column, row);
        }

        private void InitializeComponent()
        {
            this.tblEdit = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtBedCode = new TextEdit_();
            this.txtBesCode = new TextEdit_();
            this.txtSetadT1Bed = new TextEdit_();
            this.txtOstanT1Bed = new TextEdit_();
            this.txtSetadT1Bes = new TextEdit_();
            this.txtOstanT1Bes = new TextEdit_();
            this.chkBedForceSUM = new DevExpress.XtraEditors.CheckEdit();
            this.chkBesForceSUM = new DevExpress.XtraEditors.CheckEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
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
            this.pnlBase.Size = new System.Drawing.Size(760, 480);
            // 
            // tblEdit
            // 
            this.tblEdit.ColumnCount = 6;
            for (int i = 0; i < 3; i++)
            {
                this.tblEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
                this.tblEdit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11F));
            }
            this.tblEdit.RowCount = 3;
            for (int i = 0; i < 3; i++)
                this.tblEdit.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tblEdit.Dock = DockStyle.Bottom;
            this.tblEdit.Name = "tblEdit";
            this.tblEdit.Size = new System.Drawing.Size(760, 96);
            AddEditor(4, 0, "کد حساب بدهکار", this.txtBedCode, "txtBedCode");
            AddEditor(2, 0, "تفصيل ستاد بدهکار", this.txtSetadT1Bed, "txtSetadT1Bed");
            AddEditor(0, 0, "تفصيل استان بدهکار", this.txtOstanT1Bed, "txtOstanT1Bed");
            AddEditor(4, 1, "کد حساب بستانکار", this.txtBesCode, "txtBesCode");
            AddEditor(2, 1, "تفصيل ستاد بستانکار", this.txtSetadT1Bes, "txtSetadT1Bes");
            AddEditor(0, 1, "تفصيل استان بستانکار", this.txtOstanT1Bes, "txtOstanT1Bes");
            this.chkBedForceSUM.Properties.Caption = "جمع بدهکار در يک رديف";
            this.chkBedForceSUM.Name = "chkBedForceSUM";
            this.chkBesForceSUM.Properties.Caption = "جمع بستانکار در يک رديف";
            this.chkBesForceSUM.Name = "chkBesForceSUM";
            this.tblEdit.Controls.Add(this.chkBedForceSUM, 5, 2);
            this.tblEdit.Controls.Add(this.chkBesForceSUM, 3, 2);
            this.btnApply.Name = "btnApply";
            this.btnApply.Text = "اعمال";
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "بازخواني";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.tblEdit.Controls.Add(this.btnApply, 2, 2);
            this.tblEdit.Controls.Add(this.btnSave, 1, 2);
            this.tblEdit.Controls.Add(this.btnRefresh, 0, 2);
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
            AddColumn("F_SalaryItemCode", "کد قلم");
            AddColumn("SalaryItemName", "قلم حقوقي");
            AddColumn("SalaryTypeName", "نوع");
            AddColumn("BedCodeCode", "کد بدهکار");
            AddColumn("SetadT1BedName", "تفصيل ستاد بدهکار");
            AddColumn("OstanT1BedName", "تفصيل استان بدهکار");
            AddColumn("BedForceSUM", "جمع بدهکار");
            AddColumn("BesCodeCode", "کد بستانکار");
            AddColumn("SetadT1BesName", "تفصيل ستاد بستانکار");
            AddColumn("OstanT1BesName", "تفصيل استان بستانکار");
            AddColumn("BesForceSUM", "جمع بستانکار");
            // 
            // UC_LINK_PRL_BaseCode
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.LableText = "تنظيمات حساب حقوق";
            this.MessageCode = "UC_LINK_PRL_BaseCode";
            this.Name = "UC_LINK_PRL_BaseCode";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new EventHandler(this.UC_LINK_PRL_BaseCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.tblEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
