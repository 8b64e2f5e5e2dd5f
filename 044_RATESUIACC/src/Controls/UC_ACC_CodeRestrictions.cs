// A screen the code did not hold, written for the main form's item "محدوديت تنظيم سند" (ni_Acc_AccDocSetting) over its
// BL: AccDocRestriction (the accounts a restriction covers, the units' access to them) and RestrictionType.
using System;
using System.Collections.Generic;
using RATES.BL;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// محدوديت تنظيم سند: for the restriction type picked, the accounts it covers and the units' rows of access, whose
    /// "allowed" the user turns on or off; Save stores the changed ones (a unit not allowed cannot write those accounts
    /// on its vouchers, AccDocRestriction.checkCodeAccess).
    /// </summary>
    public class UC_ACC_CodeRestrictions : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The rows shown in grvAccess; the same list object is handed to Save, so a change the
        /// user makes to a row's "Available" cell reaches Save through this list.
        /// </summary>
        List<AccDocRestriction> access = new List<AccDocRestriction>();

        public UC_ACC_CodeRestrictions()
        {
            InitializeComponent();
            LableText = "محدوديت تنظيم سند";
            // The combo holds the RestrictionType objects themselves rather than their text, which
            // is what lets SelectedType read the picked item back with a cast.
            foreach (RestrictionType type in RestrictionType.AllTypes)
                cmbType.Properties.Items.Add(type);
        }

        RestrictionType SelectedType
        {
            // `as` yields null while nothing is picked; LoadData and Save both return early on
            // that null.
            get { return cmbType.SelectedItem as RestrictionType; }
        }

        void LoadData()
        {
            if (SelectedType == null)
                return;
            // A null result from the BL becomes an empty list, so the grid shows no rows instead
            // of being left without a source.
            grvCodes.GridControl.DataSource = AccDocRestriction.LoadAccCodesRestriction(SelectedType.Index) ?? new List<AccDocRestriction>();
            // The access rows are loaded for both the picked type's Index and the logged-in user's
            // T3 id, so changing either gives a different set of rows.
            access = AccDocRestriction.LoadAccCodesAccess(SelectedType.Index, BELDEVAN.Client.LogedUserT3Id) ?? new List<AccDocRestriction>();
            grvAccess.GridControl.DataSource = access;
            grvCodes.GridControl.RefreshDataSource();
            grvAccess.GridControl.RefreshDataSource();
        }

        void Save()
        {
            if (SelectedType == null)
                return;
            // This commits a cell that is still being edited into its row; without it, the
            // checkbox the user touched last would not be in access when it is stored.
            grvAccess.CloseEditor();
            AccDocRestriction.Save(SelectedType.Index, access, BELDEVAN.Client.CurrenClientYear4Char, BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id);
            CallObjectSaved();
            CallSendMessage("ذخيره اطلاعات با موفقيت انجام شد.");
            // Reloading after the save makes both grids show what was stored rather than what was
            // typed.
            LoadData();
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking another type reloads both grids for that type.
            DoOnButtonControlClick(btnSave, LoadData);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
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
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the restriction type, Save
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 32;
            this.pnlTop.Name = "pnlTop";
            this.cmbType.Location = new System.Drawing.Point(104, 5);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new System.Drawing.Size(200, 21);
            this.cmbType.ToolTip = "نوع محدوديت";
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.btnSave.Location = new System.Drawing.Point(10, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbType, this.btnSave });
            // 
            // grdAccess: the units' access (only "allowed" is edited); grdCodes: the accounts the restriction covers
            // 
            this.grvAccess = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdAccess", System.Windows.Forms.DockStyle.Fill, null,
                "T3Code", "كد واحد", "T3Name", "واحد", "Available", "مجاز");
            this.grvAccess.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.grvAccess.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "Available";
            this.grvCodes = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdCodes", System.Windows.Forms.DockStyle.Top, null,
                "AccCode", "كد حساب", "AccName", "حساب");
            this.grvCodes.GridControl.Height = 150;
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(620, 420);
            this.MessageCode = "UC_ACC_CodeRestrictions";
            this.Name = "UC_ACC_CodeRestrictions";
            this.Size = new System.Drawing.Size(620, 420);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView grvAccess;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCodes;
    }
}
